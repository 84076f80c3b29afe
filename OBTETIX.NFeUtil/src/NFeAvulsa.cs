/*
 * Builds, saves, sends and cancels free-standing NF-e invoices that are not tied to a sale. The
 * invoices are stored as NFeAvulsaNFeProc records, and each record keeps its whole nfeProc as an
 * XML string. Salvar and EnviarNfe both parse that XML, reserve a series and number through
 * PreencherSerieENumero, rebuild the recipient with GerarDestinatario, and write key, numbers and
 * XML back to the record. Both switch the shared CfgServico.ModeloDocumento to NFe and restore it
 * in a finally block. GetDetalhe turns one ProdutosNotas line into a det with ICMS, DIFAL, PIS,
 * COFINS, IPI, fuel data and IBPT totals. Stock is moved on authorization and reversed on
 * cancellation.
 */
using DFe.Classes.Flags;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.NFe;
using NFe.Utils.Tributacao.Estadual;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.Imposto;
using OBTETIX.SharedModel.SharedProdutoANP;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.NFeUtil
{
    /// <summary>
    /// Specializes AbstractNFe for manual invoices by overriding the recipient, identification and
    /// infNFe builders; the emitter, transport, payment and emission helpers it calls come from the
    /// base class.
    /// </summary>
    public class NFeAvulsa : AbstractNFe
    {
        /// <summary>
        /// Static running totals of the IBPT tax estimate, shared by every instance and thread;
        /// GetDetalhe adds to them and zeroes all three again in its finally block on every exit.
        /// </summary>
        private static decimal totalIbptMunicipal { get; set; }
        private static decimal totalIbptFederal { get; set; }
        private static decimal totalIbptEstadual { get; set; }

        /// <summary>
        /// Produces an empty signed nfeProc template from the current configuration, with no items
        /// and no chosen recipient, for use as a starting document.
        /// </summary>
        public nfeProc CriarNFeAvulsa()
        {
            // The model read here is written back after signing, so the shared configuration ends
            // the call with the same model it had at the start.
            var modelo = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            // GetInf gets null lists, so it builds a note with the emitter, an empty recipient,
            // transport, identification and totals, but no items.
            nfeProc nf = new nfeProc
            {
                NFe = new NFe.Classes.NFe
                {
                    infNFe = GetInf(null, null)
                }
            };

            // Signing failures are only logged, so the caller may get an unsigned nfeProc back
            // rather than an exception.
            try
            {
                nf.NFe.Assina();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error("Erro Criar nfe avulca " + ex);
            }

            ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modelo;

            return nf;
        }

        /// <summary>
        /// Returns a blank version 4.00 recipient with an empty address; GerarDestinatario also
        /// calls it to replace a recipient whose document type changes between CPF and CNPJ.
        /// </summary>
        protected override dest GetDestinatario(List<nfeProc> listaNfeProc = null)
        {
            // The empty enderDest keeps later code that writes dest.enderDest fields from hitting
            // a null address.
            return new dest(VersaoServico.Versao400)
            {
                enderDest = new enderDest()
            };
        }

        /// <summary>
        /// Fills the identification block from the shared configuration, with the next online
        /// number for the company's NFe series.
        /// </summary>
        protected override NFe.Classes.Informacoes.Identificacao.ide GetIdentificacao(NFe.Classes.Informacoes.infNFe infNfe, ModeloDocumento modelo, List<nfeProc> listaNfeProcAtual = null)
        {
            // Turns the configured emitter UF into the library's Estado enum by its name, so
            // Enum.Parse throws if that UF text has no matching member.
            var estado = (DFe.Classes.Entidades.Estado)Enum.Parse(typeof(DFe.Classes.Entidades.Estado), ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF.ToString());

            // The number comes from GetMaxNumeroOnline as a number, is turned into a string here
            // and parsed back into a long for nNF below.
            string numero = new VendasNumero().GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, ConfiguracaoSistema._configuracoes.SerieNFe).ToString();
            // natOp is left empty and idDest is not set here; GerarDestinatario sets idDest later
            // when the recipient is known.
            var ide = new NFe.Classes.Informacoes.Identificacao.ide
            {
                cUF = estado,
                nNF = long.Parse(numero),
                serie = ConfiguracaoSistema._configuracoes.SerieNFe,
                natOp = "",
                mod = modelo,
                dhEmi = DateTime.Now,
                tpNF = TipoNFe.tnSaida,
                cMunFG = ConfiguracaoSistema._configuracoes.EnderecoEmitente.cMun,
                tpImp = TipoImpressao.tiRetrato,
                tpEmis = TipoEmissao.teNormal,
                tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                finNFe = FinalidadeNFe.fnNormal,
                procEmi = ProcessoEmissao.peAplicativoContribuinte,
                indFinal = ConsumidorFinal.cfConsumidorFinal,
                indPres = PresencaComprador.pcPresencial,
                verProc = $"OBTETIX{Application.ProductVersion}",
            };

            if (ide.tpEmis != TipoEmissao.teNormal)
            {
                ide.dhCont = DateTime.Now;
                ide.xJust = "TESTE DE CONTIGÊNCIA PARA NFe/NFCe";
            }

            return ide;
        }

        /// <summary>
        /// Public wrapper that returns the authorized XML download list for the selected company
        /// through the base helper GetautXML.
        /// </summary>
        public List<autXML> PreencherAutXml()
        {
            return GetautXML(ConfiguracaoSistema.EmpresaSelecionada);
        }

        /// <summary>
        /// Assembles the infNFe for an NF-e, always using model NFe regardless of the configured
        /// model and version 4.00 for the layout.
        /// </summary>
        protected override NFe.Classes.Informacoes.infNFe GetInf(List<nfeProc> listaNfeproc, List<ProdutosNotas> listProd)
        {
            var modelo = ModeloDocumento.NFe;

            NFe.Classes.Informacoes.infNFe inf = new NFe.Classes.Informacoes.infNFe();
            inf.versao = Conversao.VersaoServicoParaString(VersaoServico.Versao400);
            // The emitter comes first because GetinfRespTec below receives inf.emit.
            inf.emit = GetEmitente();
            inf.dest = GetDestinatario();
            inf.transp = GetTransporte();
            inf.autXML = GetautXML(ConfiguracaoSistema.EmpresaSelecionada);
            inf.infRespTec = GetinfRespTec(inf.ide, inf.emit);
            // Identification is built after the recipient and transport, and it receives the
            // partly filled infNFe.
            inf.ide = GetIdentificacao(inf, modelo);
            // Totals and payment are computed from whatever infNFe holds at this point, so they
            // must stay after the other blocks are filled.
            inf.total = GetTotal(inf.det);
            inf.pag = GetPagamento(inf);

            return inf;
        }

        /// <summary>
        /// Converts one invoice line into a det. It also writes the ICMS base and value back onto
        /// the given item, adds to the static IBPT totals and returns null after logging when
        /// anything throws. infNFe may be null; then only the complementary and DIFAL checks fall
        /// back to the normal path.
        /// </summary>
        public static det GetDetalhe(ProdutosNotas item, NFe.Classes.Informacoes.infNFe infNFe)
        {
            try
            {
                // An empty EAN becomes the literal "SEM GTIN", used for both the commercial and
                // the taxable barcode.
                var ean = string.IsNullOrEmpty(item.EAN) ? "SEM GTIN" : item.EAN;
                var cBenef = string.Empty;

                // The check ignores case, so "nulo" or "Nulo" also leaves cBenef empty; a null
                // CBenef does not match and is copied through as null.
                if (item.CBenef?.ToUpper() != "NULO")
                {
                    // Any other text, including an empty string, is copied into prod.cBenef
                    // unchanged.
                    cBenef = item.CBenef;
                }

                // vProd is unit price times quantity, for example 2.50 × 4 = 10.00. nItemPed falls
                // back to nItem, cProd to CProd, the unit to "UN", and indTot counts the item in
                // the total unless IndTot is explicitly false.
                det det = new det()
                {
                    nItem = item.NItem,
                    prod = new NFe.Classes.Informacoes.Detalhe.prod()
                    {
                        nItemPed = item.NItemPed ?? item.NItem,
                        cProd = item.CodigoProduto ?? item.CProd,
                        cEAN = ean,
                        xProd = item.DescricaoProduto.Trim(),
                        NCM = item?.NCM,
                        CEST = item?.CEST,
                        cBenef = cBenef,
                        CFOP = item.CFOP,
                        uCom = item.Unid ?? "UN",
                        qCom = item.Qtd,
                        vUnCom = item.ValorUnitario,
                        vProd = (item.ValorUnitario * item.Qtd),
                        vDesc = item.ValorDesconto,
                        vOutro = item.ValorOutro,
                        vFrete = item.ValorFrete,
                        cEANTrib = ean,
                        uTrib = item?.Unid ?? "UN",
                        qTrib = item.Qtd,
                        vUnTrib = item.ValorUnitario,
                        indTot = (item.IndTot ?? true) ? IndicadorTotal.ValorDoItemCompoeTotalNF : IndicadorTotal.ValorDoItemNaoCompoeTotalNF,
                        xPed = item.xPed
                    },
                    imposto = new NFe.Classes.Informacoes.Detalhe.Tributacao.imposto()
                };

                //ICMS UF Dest
                bool difal = false;
                // DIFAL applies only when all three hold: an interstate operation, a final
                // consumer, and a recipient who is not an ICMS contributor.
                if (infNFe != null &&
                    infNFe.ide?.idDest == DestinoOperacao.doInterestadual &&
                    infNFe.ide?.indFinal == ConsumidorFinal.cfConsumidorFinal &&
                    infNFe.dest?.indIEDest == indIEDest.NaoContribuinte
                    )
                {
                    // The destination UF is used to pick an interstate rate for the product.
                    var uFDest = infNFe?.dest?.enderDest.UF;
                    decimal? aliquota = null;
                    // A rate set on the product for the destination UF wins; if the product has
                    // none, the origin to destination table below is used.
                    ProdutoImpostoSelecionado produtoIP = new ProdutoImpostoSelecionado().GetidProduto(item.IdProduto);
                    if (produtoIP?.ListImpostoAliquotaInterestadual?
                        .Any(x => x.UF.Equals(uFDest)) == true)
                    {
                        // A matching product entry whose rate is null gives 0, so aliquota is
                        // never null on this branch.
                        aliquota = produtoIP?.ListImpostoAliquotaInterestadual?
                                .FirstOrDefault(x => x.UF.Equals(uFDest))?
                                .Aliquota ?? 0;
                    }
                    else
                    {
                        // The table lookup is keyed by the emitter UF and the destination UF; a
                        // missing row leaves aliquota null and DIFAL is skipped.
                        aliquota = ((AliquotainterestadualModel)new Aliquotainterestadual().GetOrigemDestino(infNFe.emit.enderEmit.UF.ToString(), infNFe?.dest?.enderDest.UF))?.Icms;
                    }

                    // Only when a rate was found is ICMSUFDest filled and the difal flag passed on
                    // to ObterIcmsBasico.
                    if (aliquota != null)
                    {
                        det.imposto.ICMSUFDest = ObterICMSUFDest(item, aliquota);
                        difal = true;
                    }
                }

                //ICMS
                if (infNFe?.ide?.finNFe.Equals(FinalidadeNFe.fnComplementar) == true)
                {
                    // A complementary invoice builds ICMS from the values stored on the item
                    // through ObterIcmsBasicoComplementar.
                    det.imposto.ICMS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS()
                    {
                        TipoICMS = ObterIcmsBasicoComplementar(item)
                    };
                }
                else
                {
                    // Every other purpose uses the base ICMS builder, which receives the DIFAL
                    // flag found above.
                    det.imposto.ICMS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS()
                    {
                        TipoICMS = ObterIcmsBasico(item, difal)
                    };
                }


                // The chosen ICMS base and value are written back onto the item before COFINS and
                // PIS are built from that same item; a missing ICMS type gives 0.
                item.vBCIcms = det?.imposto?.ICMS?.TipoICMS?.GetIcmsBcValue() ?? 0;
                item.vIcms = det?.imposto?.ICMS?.TipoICMS?.GetIcmsValue() ?? 0;

                // COFINS and PIS are always filled, whatever the ICMS path was.
                det.imposto.COFINS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINS  
                {
                    TipoCOFINS = ObterCofinsBasico(item)
                };

                det.imposto.PIS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PIS
                {
                    TipoPIS = ObterPisBasico(item)
                };

                //IPI
                if (!string.IsNullOrEmpty(item.CSTIPI))
                {
                    // IPI is only emitted when the item has an IPI CST. The enquadramento code
                    // defaults to 999, and complementary invoices take the stored values as given.
                    if (infNFe?.ide?.finNFe.Equals(FinalidadeNFe.fnComplementar) == true)
                    {
                        det.imposto.IPI = new IPI
                        {
                            cEnq = item.cEnq ?? 999,
                            TipoIPI = ObterIPIBasicoComplementar(item)
                        };
                    }
                    else
                    {
                        det.imposto.IPI = new IPI
                        {
                            cEnq = item.cEnq ?? 999,
                            TipoIPI = ObterIPIBasico(item)
                        };
                    }
                }

                // Fuel data comes from the first entry of the item's Comb list when that list has
                // any entries.
                if (item.Comb?.Count > 0)
                {
                    // The fuel block's consumption UF is the selected company's UF, not the
                    // recipient's UF.
                    det.prod.ProdutoEspecifico = new List<ProdutoEspecifico>()
                    {
                        new comb()
                        {
                            cProdANP = item.Comb?.FirstOrDefault()?.cProdANP,
                            descANP = item.Comb?.FirstOrDefault()?.descANP,
                            UFCons = ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco.UF,
                        }
                    };
                }
                else if (item.Comb != null && ( item.ProdutoSelecionado.ProdutoImpostoSelecionado.ProdutoCFOPVenda.Descricao.ToLower().Contains("combustível") 
                    || item.ProdutoSelecionado.ProdutoImpostoSelecionado.ProdutoCFOPDevolucaoEntrada.Descricao.ToLower().Contains("combustível")
                     || item.ProdutoSelecionado.ProdutoImpostoSelecionado.ProdutoCFOPDevolucaoSaida.Descricao.ToLower().Contains("combustível"))
                    )
                {
                    // Reached when Comb exists but is empty and one of the product's sale, entry
                    // return or exit return CFOP descriptions contains "combustível". The ANP code
                    // and description then come from the product's ANP record.
                    det.prod.ProdutoEspecifico = new List<ProdutoEspecifico>()
                    {
                        new comb()
                        {
                            cProdANP = ((ProdutoANPShared)item.ProdutoSelecionado.ProdutoAnP).CodigoANP,
                            descANP = ((ProdutoANPShared)item.ProdutoSelecionado.ProdutoAnP).Descricao,   
                            UFCons = ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco.UF,
                        }
                    };
                }

                //Validar GLP
                if (((comb)det.prod.ProdutoEspecifico?.FirstOrDefault())?.cProdANP.Equals("210203001") == true) //GLP
                {
                    ((comb)det.prod.ProdutoEspecifico?.FirstOrDefault()).pGLP = 100;
                    ((comb)det.prod.ProdutoEspecifico?.FirstOrDefault()).vPart = 10;
                    // This sets only the taxable unit; qTrib is still item.Qtd and the commercial
                    // unit stays as it was.
                    det.prod.uTrib = "KG"; //Conforme layout esta sendo considerado em KG
                }

                // The three parts start at zero and NFeUtil.CalculoIbpt fills them by reference
                // from the built det.
                decimal ibptEstadual = default;
                decimal ibptMunicipal = default;
                decimal ibptFederal = default;

                NFeUtil.CalculoIbpt(ref ibptMunicipal, ref ibptEstadual, ref ibptFederal, det);

                totalIbptMunicipal += ibptMunicipal;
                totalIbptFederal += ibptFederal;
                totalIbptEstadual += ibptEstadual;

                // vTotTrib for the item is the sum of the three parts, for example 1.20 + 0.30 +
                // 2.50 = 4.00.
                det.imposto.vTotTrib = ibptEstadual + ibptMunicipal + ibptFederal;

                return det;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing product description or a failed Enum.Parse in a
                // tax builder, ends here, so the caller must handle a null det.
                LogPdv.Instance.Error(ex);
                return null;
            }
            finally
            {
                // Runs on success and on failure, so the static totals are zero again every time
                // GetDetalhe returns.
                totalIbptEstadual = decimal.Zero;
                totalIbptFederal = decimal.Zero;
                totalIbptMunicipal = decimal.Zero;
            }
        }

        /// <summary>
        /// Builds the IPI group for a complementary invoice from the values stored on the item
        /// rather than recomputing them.
        /// </summary>
        private static IPIBasico ObterIPIBasicoComplementar(ProdutosNotas item)
        {
            // An empty CST gives null; GetDetalhe only calls this when the CST is present.
            if (string.IsNullOrEmpty(item.CSTIPI))
            {
                return null;
            }

            // The CST text must be an exact CSTIPI member name, such as "ipi50"; anything else
            // makes Enum.Parse throw.
            CSTIPI cstIPI = (CSTIPI)Enum.Parse(typeof(CSTIPI), item.CSTIPI);
            // Rate, base and value go through Arredondar(2); a missing item value becomes 0
            // through GetValueOrDefault.
            decimal pIPI = (item?.pIPI?.Arredondar(2)).GetValueOrDefault();
            decimal vBCIPI = (item?.vBCIPI?.Arredondar(2)).GetValueOrDefault();
            decimal vIPI = (item?.vIPI?.Arredondar(2)).GetValueOrDefault();
            IPIBasico iPIBasico;

            switch (cstIPI)
            {
                // Taxed CSTs carry the rate, base and value in an IPITrib.
                case CSTIPI.ipi00:
                case CSTIPI.ipi49:
                case CSTIPI.ipi50:
                case CSTIPI.ipi99:
                    iPIBasico = new IPITrib { CST = cstIPI, pIPI = pIPI, vBC = vBCIPI, vIPI = vIPI };
                    break;
                // Non-taxed CSTs carry only the CST in an IPINT, so the stored rate and values are
                // dropped.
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
                    iPIBasico = new IPINT { CST = cstIPI };
                    break;
                // Any CST outside the two lists above throws, and GetDetalhe turns that into a
                // null det.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            DFe.Utils.Reflexao.CopiarPropriedades(iPIBasico, iPIBasico);
            return iPIBasico;
        }

        /// <summary>
        /// Builds ICMS for a complementary invoice from the stored item values, choosing CSOSN or
        /// CST by the company's tax regime.
        /// </summary>
        private static ICMSBasico ObterIcmsBasicoComplementar(ProdutosNotas item)
        {
            // The company's CRT text is parsed into the library enum; empty or unparsable text
            // falls back to Simples Nacional.
            string se = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CRT ?? "";

            if (!Enum.TryParse(se, out NFe.Classes.Informacoes.Emitente.CRT crtEmitente))
            {
                crtEmitente = NFe.Classes.Informacoes.Emitente.CRT.SimplesNacional;
            }

            // The base determination comes from the item first, then the product's ICMS setup, and
            // finally the value-added margin default, in that order.
            var modBC = string.IsNullOrEmpty(item.modBC)
                ? item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_modICMS ?? DeterminacaoBaseIcms.DbiMargemValorAgregado.ToString()
                : item.modBC;

            // Enum.Parse throws when the chosen text is not a DeterminacaoBaseIcms member name.
            DeterminacaoBaseIcms deterBase = (DeterminacaoBaseIcms)Enum.Parse(typeof(DeterminacaoBaseIcms), modBC);

            // Origin starts at the enum's zero value and is replaced only when the item has an
            // origin text.
            OrigemMercadoria origem = 0;

            if (!string.IsNullOrEmpty(item?.Orig))
            {
                origem = (OrigemMercadoria)Enum.Parse(typeof(OrigemMercadoria), item.Orig);
            }

            // Plain ICMS and ST values default to 0, but every FCP field goes through
            // ValorValidoImposto, so zero or missing FCP values become null.
            var icmsGeral = new ICMSGeral
            {
                orig = origem,
                modBC = deterBase,
                pICMS = item?.pIcms ?? 0,
                vBC = item?.vBCIcms ?? 0,
                vICMS = item?.vIcms ?? 0,

                vBCFCP = ValorValidoImposto(item.vBCFCP),
                pFCP = ValorValidoImposto(item.pFCP),
                vFCP = ValorValidoImposto(item.vFCP),

                vBCST = item?.vBCIcmsST ?? 0,
                pICMSST = item?.pIcmsST ?? 0,
                vICMSST = item?.vIcmsST ?? 0,

                vBCFCPST = ValorValidoImposto(item.vBCFCPST),
                pFCPST = ValorValidoImposto(item.pFCPST),
                vFCPST = ValorValidoImposto(item.vFCPST),

                vBCFCPSTRet = ValorValidoImposto(item.vBCFCPSTRet),
                pFCPSTRet = ValorValidoImposto(item.pFCPSTRet),
                vFCPSTRet = ValorValidoImposto(item.vFCPSTRet),
            };

            // Simples Nacional companies get a CSOSN; every other regime gets a CST. Each code
            // comes from the item first and from the product setup second.
            if (crtEmitente == NFe.Classes.Informacoes.Emitente.CRT.SimplesNacional)
            {
                if (!string.IsNullOrEmpty(item.CSOSN))
                {
                    icmsGeral.CSOSN = (Csosnicms)Enum.Parse(typeof(Csosnicms), item.CSOSN);
                }
                else
                {
                    // If both the item and the product lack a CSOSN, Enum.Parse receives null and
                    // throws.
                    icmsGeral.CSOSN = (Csosnicms)Enum.Parse(typeof(Csosnicms), item?.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(item.CSTICMS))
                {
                    icmsGeral.CST = (Csticms)Enum.Parse(typeof(Csticms), item.CSTICMS);
                }
                else
                {
                    // As with CSOSN, a CST missing from both sources makes Enum.Parse throw.
                    icmsGeral.CST = (Csticms)Enum.Parse(typeof(Csticms), item?.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csticms);
                }
            }

            // ObterICMSBasico turns the general ICMS data into the concrete ICMS type for the
            // company's regime.
            return icmsGeral.ObterICMSBasico(crtEmitente);
        }

        /// <summary>
        /// Maps a tax amount to null when it is null or zero and returns it unchanged otherwise;
        /// for example 0 gives null and 1.75 gives 1.75.
        /// </summary>
        private static decimal? ValorValidoImposto(decimal? imposto = 0m)
        {
            try
            {
                decimal? valor = null;

                if (imposto != 0 && imposto.HasValue)
                {
                    valor = imposto;
                }

                return valor;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Sends a stored invoice to SEFAZ and returns the authorization result, or null when SEFAZ
        /// already holds an authorized note under the record's key. Series, number, protocol and
        /// XML are saved back on the record along the way.
        /// </summary>
        public NFe.Classes.nfeProc EnviarNfe(NFeAvulsaNFeProc nfeAvulsa)
        {
            // The shared model is switched to NFe for the send and restored in the finally block,
            // even when an exception is thrown.
            var modeloAntigo = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            try
            {
                nfeProc procEnviado = null;

                LogPdv.Instance.Debug($"Enviando NFe manual");

                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = ModeloDocumento.NFe;

                // The stored nfeProc XML is the source of the note; the emitter and environment
                // are then replaced from the current configuration.
                nfeProc nf = DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(nfeAvulsa.XML_NFeProc);

                nf.NFe.infNFe.emit = GetEmitente();//ATUALIZAR O EMITENTE SE MUDAR AMBIENTE

                nf.NFe.infNFe.ide.tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;

                VendasNumero vendasNumero = null;

                // A record with a missing or invalid key, or one not authorized at SEFAZ, is sent.
                // One already authorized has already been updated by that check and is not sent
                // again.
                if (VerificarSeNotaExisteSefaz(nfeAvulsa) == null)
                {
                    //ATUALIZAR SERIE E NUMERO ANTES DO ENVIO
                    vendasNumero = PreencherSerieENumero(nfeAvulsa, nf);

                    // The recipient is rebuilt from the note's own address fields, so the address
                    // is kept while the person's document, IE, name and phone are reloaded.
                    AtualizarDestinatarioNFe(nf, new PessoaEndereco { Bairro = nf.NFe.infNFe.dest.enderDest.xBairro, CEP = nf.NFe.infNFe.dest.enderDest.CEP, CodigoMunicipio = nf.NFe.infNFe.dest.enderDest.cMun, CodigoPais = nf.NFe.infNFe.dest.enderDest.cPais.ToString(), Logradouro = nf.NFe.infNFe.dest.enderDest.xLgr, Municipio = nf.NFe.infNFe.dest.enderDest.xMun, Numero = nf.NFe.infNFe.dest.enderDest.nro, Pais = nf.NFe.infNFe.dest.enderDest.xPais, UF = nf.NFe.infNFe.dest.enderDest.UF });
                    // Items are sorted by nItem so their order in the sent XML follows the item
                    // numbers.
                    nf.NFe.infNFe.det = nf.NFe.infNFe.det.OrderBy(n => n.nItem).ToList();

                    List<NFe.Classes.NFe> nFes = new List<NFe.Classes.NFe>() { nf.NFe };

                    var primeiraNota = nFes != null ? nFes.FirstOrDefault() : null;

                    // The record is saved with key, number, series and XML before the send, so it
                    // reflects the note that is about to go out even if the send fails.
                    AtualizarNFeAvulsaProcAntesDoEnvio(nfeAvulsa, nf);

                    //ENVIAR
                    var servicos = new ServicosNFe(ConfiguracaoSistema._configuracoes.CfgServico);
                    // EmitirNFe comes from the base class; a null result skips every record update
                    // below.
                    procEnviado = EmitirNFe(servicos, primeiraNota);
                    nfeProc procNeFeProc = new nfeProc();
                    if (procEnviado != null)
                    {
                        procNeFeProc = new nfeProc()
                        {
                            NFe = nFes.FirstOrDefault(),
                            protNFe = procEnviado?.protNFe,
                            versao = procEnviado?.versao
                        };

                        // Any status other than 100 clears the protocol and saves the rejection
                        // reason and the unsent XML.
                        if (procEnviado == null || procEnviado.protNFe?.infProt?.cStat != 100)
                        {
                            nfeAvulsa.ProtocoloNFe = "";
                            nfeAvulsa.DescricaoMotivo = procEnviado?.protNFe?.infProt?.xMotivo;
                            nfeAvulsa.XML_NFeProc = ExtNfeProc.ObterXmlString(procNeFeProc);
                            nfeAvulsa.Salvar();
                            // For statuses 204, 205, 539 and 218 the series and number are still
                            // stored on the reservation and the record, so that number is marked
                            // as used.
                            if (
                                procEnviado != null && (procEnviado.protNFe?.infProt?.cStat == 204
                                || procEnviado.protNFe?.infProt?.cStat == 205
                                || procEnviado.protNFe?.infProt?.cStat == 539
                                || (procEnviado != null && procEnviado.protNFe?.infProt?.cStat == 218)
                                ))
                            {
                                vendasNumero.IdNFeAvulsaNFeProc = nfeAvulsa.idNFeAvulsaNFeProc;
                                nfeAvulsa.Serie = vendasNumero.SerieOnline;
                                nfeAvulsa.NNF = vendasNumero.NumeroOnline;
                                AtualizarVendasNumero(vendasNumero);
                            }
                        }
                        else
                        {
                            // Status 100 stores the protocol, key without the "NFe" prefix,
                            // series, number, emission date and the final nfeProc, then links and
                            // saves the number reservation.
                            nf.protNFe = procEnviado?.protNFe;
                            nfeAvulsa.ProtocoloNFe = nf.protNFe?.infProt?.nProt;
                            nfeAvulsa.DescricaoMotivo = procEnviado?.protNFe.infProt.xMotivo;
                            nfeAvulsa.ChaveNFe = procNeFeProc.NFe.infNFe.Id.Replace("NFe", string.Empty);
                            nfeAvulsa.Serie = procNeFeProc.NFe.infNFe.ide.serie;
                            nfeAvulsa.NNF = procNeFeProc.NFe.infNFe.ide.nNF;
                            // The emission date goes through a string round trip, and a missing
                            // dhEmi falls back to the current time.
                            nfeAvulsa.dhEmi = DateTime.Parse((procNeFeProc?.NFe?.infNFe?.ide?.dhEmi ?? DateTime.Now).ToString());
                            nfeAvulsa.XML_NFeProc = ExtNfeProc.ObterXmlString(procNeFeProc);
                            nfeAvulsa.Salvar();
                            vendasNumero.IdNFeAvulsaNFeProc = nfeAvulsa.idNFeAvulsaNFeProc;
                            AtualizarVendasNumero(vendasNumero);
                        }
                    }
                    // Stock is only moved for an authorized note whose record asks for it.
                    if (procEnviado != null && procEnviado.protNFe?.infProt?.cStat == 100)
                    {
                        if (nfeAvulsa.MovimentaEstoque.GetValueOrDefault())
                        {
                            MovimentarEstoque(nfeAvulsa, "Movimentação de estoque pela Criação NFe Livre");
                        }
                    }

                    LogPdv.Instance.Debug($"NFe Livre {nfeAvulsa.NNF} enviada para sefaz.");

                    procEnviado.protNFe = procEnviado?.protNFe;

                    return procEnviado;
                }

                // Reached only when the SEFAZ check found an authorized note, so nothing was sent
                // and null is returned.
                return procEnviado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloAntigo;
            }
        }

        /// <summary>
        /// Writes the key digits, number, series and XML of the note about to be sent onto the
        /// record and saves it. Failures are logged and do not stop the send.
        /// </summary>
        private void AtualizarNFeAvulsaProcAntesDoEnvio(NFeAvulsaNFeProc nfeAvulsa, nfeProc procAtualizar)
        {
            try
            {
                nfeAvulsa.ChaveNFe = procAtualizar?.NFe.infNFe?.Id?.ApenasNumero();
                nfeAvulsa.NNF = procAtualizar?.NFe.infNFe?.ide?.nNF ?? 0;
                nfeAvulsa.Serie = procAtualizar?.NFe.infNFe?.ide?.serie ?? 0;

                nfeAvulsa.XML_NFeProc = ExtNfeProc.ObterXmlString(procAtualizar);
                nfeAvulsa.Salvar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Saves a draft invoice: it reserves series and number, rebuilds the recipient, signs the
        /// note and stores key, cNF and XML. It then marks the record as in use and saves its items
        /// under the record's id.
        /// </summary>
        public void Salvar(NFeAvulsaNFeProc nfeAvulsa)
        {
            var modeloAntigo = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = ModeloDocumento.NFe;

            try
            {
                nfeProc nf = DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(nfeAvulsa.XML_NFeProc);

                // The reservation returned here is not saved by Salvar; only the series, number
                // and cNF written into ide are kept.
                PreencherSerieENumero(nfeAvulsa, nf);

                var dest = nf.NFe.infNFe.dest;

                PessoaEndereco pessoaEndereco = new PessoaEndereco
                {
                    Bairro = dest.enderDest.xBairro,
                    CEP = dest.enderDest.CEP,
                    CodigoMunicipio = dest.enderDest.cMun,
                    CodigoPais = dest.enderDest.cPais.ToString(),
                    Logradouro = dest.enderDest.xLgr,
                    Municipio = dest.enderDest.xMun,
                    Numero = dest.enderDest.nro,
                    Pais = dest.enderDest.xPais,
                    UF = dest.enderDest.UF
                };

                // IE and the IE indicator are read before the recipient is rebuilt and put back
                // afterwards, so the values edited on the draft win.
                var ie = dest.IE;
                var indDest = dest.indIEDest;

                AtualizarDestinatarioNFe(nf, pessoaEndereco);

                if (nf.NFe.infNFe.dest != null)
                {
                    nf.NFe.infNFe.dest.IE = ie;
                    nf.NFe.infNFe.dest.indIEDest = indDest;
                }

                // Signing comes before the key is read, because the key is taken from infNFe.Id
                // after Assina.
                nf.NFe.Assina();

                nfeAvulsa.ChaveNFe = nf.NFe.infNFe.Id.Replace("NFe", string.Empty);
                nfeAvulsa.Serie = nf.NFe.infNFe.ide.serie;
                nfeAvulsa.NNF = nf.NFe.infNFe.ide.nNF;
                nfeAvulsa.CNF = nf.NFe.infNFe.ide.cNF;
                nfeAvulsa.XML_NFeProc = ExtNfeProc.ObterXmlString(nf);
                nfeAvulsa.MarcarUso(true);
                nfeAvulsa.Salvar();

                // Items are saved after the parent record so that idNFeAvulsaNFeProc is available
                // to link them.
                if (nfeAvulsa.ListaNFeAvulsaNFeItens != null)
                {
                    foreach (var item in nfeAvulsa.ListaNFeAvulsaNFeItens)
                    {
                        item.IdNFeAvulsaNFeProc = nfeAvulsa.idNFeAvulsaNFeProc;
                        item.Salvar();
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                // Errors are rethrown as a new Exception carrying only the original message, and
                // the finally block still restores the shared model.
                throw new Exception(ex.Message);
            }
            finally
            {
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloAntigo;
            }
        }

        /// <summary>
        /// Finds the registered person by the recipient's CNPJ, or by its CPF when there is no
        /// CNPJ, and rebuilds the recipient from that person.
        /// </summary>
        private void AtualizarDestinatarioNFe(nfeProc nf, PessoaEndereco pessoaEndereco = null)
        {
            Pessoa pessoa = new Pessoa();

            var destino = pessoa.GetCnpj(nf.NFe?.infNFe?.dest?.CNPJ ?? nf.NFe?.infNFe?.dest?.CPF);

            // With an explicit address, GerarDestinatario runs even when no person was found, and
            // then it removes the recipient.
            if (pessoaEndereco != null)
            {
                GerarDestinatario(nf, destino, pessoaEndereco);
                return;
            }


            // Without an address, the person's registered address is loaded; when no person is
            // found, the recipient is left untouched.
            if (destino != null)
            {
                var pe = new PessoaEndereco().getidPessoa(destino.IdPessoa);
                GerarDestinatario(nf, destino, pe);
            }

        }

        /// <summary>
        /// Sets the series, number and a fresh cNF on the note and returns the number reservation
        /// that backs them. The reservation is not persisted here, so callers save it through
        /// AtualizarVendasNumero.
        /// </summary>
        private static VendasNumero PreencherSerieENumero(NFeAvulsaNFeProc nfeAvulsa, nfeProc nf)
        {
            // The reservation already linked to this record is looked up first, so resending or
            // resaving keeps its number unless the record's number was changed.
            var vendasNumero = new VendasNumero().GetIdNfeAvulsa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, nfeAvulsa.idNFeAvulsaNFeProc);
            if (vendasNumero != null)
            {
                bool mesmoNumero = nfeAvulsa.NNF == vendasNumero?.NumeroOnline && nfeAvulsa?.Serie == vendasNumero?.SerieOnline;

                // When the record holds a nonzero number and series that differ from the
                // reservation, the reservation takes the record's values, for example series 1 and
                // number 57, and they go straight into ide.
                if (!mesmoNumero && nfeAvulsa.NNF != 0 && nfeAvulsa.Serie != 0)
                {
                    vendasNumero.NumeroOnline = nfeAvulsa.NNF;
                    vendasNumero.SerieOnline = Convert.ToInt32(nfeAvulsa.Serie);
                    // cNF is the random number padded to eight digits, so 4821 becomes "00004821".
                    nf.NFe.infNFe.ide.cNF = AbstractNFe.GetRandom().ToString().PadLeft(8, '0');
                    nf.NFe.infNFe.ide.serie = Convert.ToInt32(nfeAvulsa.Serie);
                    nf.NFe.infNFe.ide.nNF = nfeAvulsa.NNF;
                    return vendasNumero;
                }

            }

            // The series is the record's when it is positive and the configured NFe series
            // otherwise.
            var serie = nfeAvulsa.Serie > 0 ? int.Parse(nfeAvulsa.Serie.ToString()) : ConfiguracaoSistema._configuracoes.SerieNFe;

            // Without a reservation a new unsaved one is made; its number is the record's number
            // when positive, or else the current online maximum for the series.
            if (vendasNumero == null)
            {
                vendasNumero = new VendasNumero();
                vendasNumero.NumeroOnline = nfeAvulsa.NNF > 0 ? nfeAvulsa.NNF : vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, serie);
                vendasNumero.ModeloDocumento = ModeloDocumento.NFe.ToString();
                vendasNumero.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                vendasNumero.IdVendasNumero = null;
                vendasNumero.SerieOnline = serie;
                vendasNumero.SerieOfline = serie;
                vendasNumero.NumeroOfline = vendasNumero.GetMaxNumeroOffline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, serie);
                vendasNumero.IdNFeAvulsaNFeProc = nfeAvulsa?.idNFeAvulsaNFeProc;
            }
            // When an existing reservation matched or the record had no number, this applies the
            // reservation's stored series and number unchanged.
            nf.NFe.infNFe.ide.serie = vendasNumero.SerieOnline;
            nf.NFe.infNFe.ide.nNF = vendasNumero.NumeroOnline;
            nf.NFe.infNFe.ide.cNF = AbstractNFe.GetRandom().ToString().PadLeft(8, '0');

            return vendasNumero;
        }

        /// <summary>
        /// Sends a cancellation event. It returns null, without contacting the service, when no
        /// certificate serial is set or the invoice has no protocol. It also returns null unless the
        /// batch status is 128 and the event status is 135 or 155, and on exceptions before that.
        /// </summary>
        public RetornoRecepcaoEvento CancelarNFe(NFeAvulsaNFeProc notaCancelar, string motivoCancelamento)
        {
            // Any exception, including a failed service call, is logged and gives null rather than
            // being thrown.
            try
            {
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
                {
                    return null;
                }

                if (string.IsNullOrEmpty(notaCancelar.ProtocoloNFe))
                {
                    return null;
                }

                ConfiguracaoServico cfgServico = new ConfiguracaoServico();
                DFe.Utils.Reflexao.CopiarPropriedades(cfgServico, ConfiguracaoSistema._configuracoes.CfgServico);
                // A copy of the shared configuration is switched to the NFe model.
                cfgServico.ModeloDocumento = ModeloDocumento.NFe;

                ServicosNFe servicos = new ServicosNFe(cfgServico);
                // The author of the event is the emitter's CNPJ, or its CPF when the CNPJ is
                // empty.
                string cnpj = string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.Emitente.CNPJ) ? ConfiguracaoSistema._configuracoes.Emitente.CPF : ConfiguracaoSistema._configuracoes.Emitente.CNPJ;

                // The batch id and the event sequence are both 1, and the stored protocol and key
                // identify the note being cancelled.
                RetornoRecepcaoEvento retEvento = servicos.RecepcaoEventoCancelamento(Convert.ToInt32(1), Convert.ToInt16(1), notaCancelar.ProtocoloNFe, notaCancelar.ChaveNFe, motivoCancelamento, cnpj);

                var cStatEvento = retEvento?.Retorno?.retEvento?.FirstOrDefault()?.infEvento?.cStat;
                if (retEvento != null && retEvento.Retorno.cStat == 128 && (cStatEvento == 135 || cStatEvento == 155))
                {
                    DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(notaCancelar.XML_NFeProc);

                    // Stock reversal failures are only logged, so an accepted cancellation is
                    // still returned to the caller.
                    try
                    {
                        if (notaCancelar?.MovimentaEstoque == true)
                        {
                            // The item list is reloaded from the database so the reversal uses the
                            // saved items, not whatever list the caller passed in.
                            notaCancelar.ListaNFeAvulsaNFeItens = new NFeAvulsaNFeProcItens().GetIdNFeAvulsaNfeProc(notaCancelar.idNFeAvulsaNFeProc);
                            MovimentarEstoque(notaCancelar, "Movimentação de estoque pelo cancelamento NFe Livre", true);
                        }
                    }
                    catch (Exception exEstoque)
                    {
                        LogPdv.Instance.Error(exEstoque);
                    }

                    return retEvento;
                }

                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Posts one stock movement per item of the record, with a sign that depends on the note's
        /// direction and on whether this is a cancellation.
        /// </summary>
        private static void MovimentarEstoque(NFeAvulsaNFeProc nfeAvulsa, string descricao, bool cancelamento = false)
        {
            // The direction comes from tpNF in the stored XML.
            var procNeFeProc = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(nfeAvulsa.XML_NFeProc);
            var tipoNF = procNeFeProc.NFe.infNFe.ide.tpNF == TipoNFe.tnSaida;

            foreach (var item in nfeAvulsa.ListaNFeAvulsaNFeItens)
            {
                decimal qtd;
                if (cancelamento)
                {
                    // A cancellation undoes the original movement, so an outgoing note of 3 units
                    // adds 3 back and an incoming one removes 3.
                    qtd = tipoNF ? item.Qtd : item.Qtd * -1;
                }
                else
                {
                    // On authorization an outgoing note of 3 units posts -3 and an incoming note
                    // posts +3.
                    qtd = tipoNF ? item.Qtd * -1 : item.Qtd;
                }

                new ProdutoQtd
                {
                    DataMovimentacao = DateTime.Now,
                    Descricao = descricao,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdProduto = item.IdProduto,
                    IdProdutoGrade = item.idProdutoGrade,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    Qtd = qtd
                }.Post(true);
            }
        }

        /// <summary>
        /// Fills nfeProc's recipient from a person and an address, then sets the operation
        /// destination when it is still empty. Any IE and IE indicator the note already had are put
        /// back at the end. A person without CNPJ or CPF removes the recipient entirely.
        /// </summary>
        public void GerarDestinatario(nfeProc nfeProc, Pessoa pessoa, PessoaEndereco pessoaEndereco)
        {
            try
            {
                // The previous IE and indicator are captured first because the document rules
                // below overwrite them.
                var indIED = nfeProc.NFe.infNFe.dest?.IE;
                var indIEDestAnterior = nfeProc.NFe.infNFe.dest?.indIEDest;

                if (string.IsNullOrEmpty(pessoa?.CNPJ_CPF?.ApenasNumero()))
                {
                    nfeProc.NFe.infNFe.dest = null;
                    return;
                }

                if (nfeProc.NFe.infNFe.dest == null)
                {
                    nfeProc.NFe.infNFe.dest = new NFe.Classes.Informacoes.Destinatario.dest(ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao);
                    nfeProc.NFe.infNFe.dest.enderDest = new NFe.Classes.Informacoes.Destinatario.enderDest();
                }

                // Eleven digits are treated as a CPF; a recipient that held a CNPJ is replaced by
                // a blank one so no company fields carry over.
                if (pessoa?.CNPJ_CPF?.ApenasNumero().Length.Equals(11) == true)//CPF
                {
                    if (!string.IsNullOrEmpty(nfeProc.NFe.infNFe.dest.CNPJ))
                    {
                        nfeProc.NFe.infNFe.dest = new NFeAvulsa().GetDestinatario();
                    }

                    nfeProc.NFe.infNFe.dest.CPF = pessoa.CNPJ_CPF.ApenasNumero();
                    nfeProc.NFe.infNFe.dest.CNPJ = null;

                    var cliente = new PessoaCliente().GetCnpj(pessoa.CNPJ_CPF.ApenasLetrasENumeros());
                    // A CPF recipient keeps an IE and counts as an ICMS contributor only when its
                    // client record is a rural producer; otherwise it is a non-contributor with no
                    // IE.
                    if (cliente?.ProdutorRural == true)
                    {
                        nfeProc.NFe.infNFe.dest.IE = pessoa.InscricaoEstadual.ApenasLetrasENumeros();
                        nfeProc.NFe.infNFe.dest.indIEDest = indIEDest.ContribuinteICMS;
                    }
                    else
                    {
                        nfeProc.NFe.infNFe.dest.IE = null;
                        nfeProc.NFe.infNFe.dest.indIEDest = indIEDest.NaoContribuinte;
                    }
                }
                else
                {
                    // Any other length is treated as a CNPJ; a recipient that held a CPF is
                    // replaced by a blank one before the company data is set.
                    if (!string.IsNullOrEmpty(nfeProc.NFe.infNFe.dest.CPF))
                    {
                        nfeProc.NFe.infNFe.dest = new NFeAvulsa().GetDestinatario();
                    }

                    nfeProc.NFe.infNFe.dest.IE = pessoa.InscricaoEstadual.ApenasLetrasENumeros();
                    nfeProc.NFe.infNFe.dest.CNPJ = pessoa.CNPJ_CPF.ApenasNumero();
                    nfeProc.NFe.infNFe.dest.CPF = null;


                    // An IE equal to "ISENTO" becomes null with the exempt indicator; any other
                    // nonempty IE marks a contributor, and an empty IE marks a non-contributor.
                    if ((nfeProc.NFe.infNFe.dest.IE == null ? "" : nfeProc.NFe.infNFe.dest.IE).Equals("ISENTO"))
                    {
                        nfeProc.NFe.infNFe.dest.IE = null;
                        nfeProc.NFe.infNFe.dest.indIEDest = indIEDest.Isento;
                    }
                    else if (!string.IsNullOrEmpty(nfeProc.NFe.infNFe.dest.IE) && nfeProc.NFe.infNFe.dest.CNPJ != null)
                    {
                        nfeProc.NFe.infNFe.dest.IE = pessoa.InscricaoEstadual.ApenasLetrasENumeros();
                        nfeProc.NFe.infNFe.dest.indIEDest = indIEDest.ContribuinteICMS;
                    }
                    else
                    {
                        nfeProc.NFe.infNFe.dest.IE = null;
                        nfeProc.NFe.infNFe.dest.indIEDest = indIEDest.NaoContribuinte;
                    }
                }

                // For NFC-e the recipient is always a non-contributor without IE.
                if (nfeProc.NFe?.infNFe?.ide?.mod == ModeloDocumento.NFCe)
                {
                    nfeProc.NFe.infNFe.dest.IE = null;
                    nfeProc.NFe.infNFe.dest.indIEDest = indIEDest.NaoContribuinte;
                }

                var nome = pessoa.RazaoSocial;
                // In the homologation environment the name is replaced by the fixed test text
                // instead of the person's company name.
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == DFe.Classes.Flags.TipoAmbiente.Homologacao)
                {
                    nome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }
                nfeProc.NFe.infNFe.dest.xNome = nome;

                // Address fields are trimmed, and an empty number becomes "0". Each field must be
                // non-null, or Trim throws and the exception is rethrown with its message only.
                if (pessoaEndereco != null)
                {
                    nfeProc.NFe.infNFe.dest.enderDest.CEP = pessoaEndereco.CEP.Trim();
                    nfeProc.NFe.infNFe.dest.enderDest.cMun = pessoaEndereco.CodigoMunicipio;
                    nfeProc.NFe.infNFe.dest.enderDest.cPais = Convert.ToInt32(pessoaEndereco.CodigoPais.Trim());
                    nfeProc.NFe.infNFe.dest.enderDest.nro = string.IsNullOrEmpty(pessoaEndereco.Numero.Trim()) ? "0" : pessoaEndereco.Numero.Trim();
                    nfeProc.NFe.infNFe.dest.enderDest.UF = pessoaEndereco.UF.Trim();
                    nfeProc.NFe.infNFe.dest.enderDest.xBairro = pessoaEndereco.Bairro.Trim();
                    nfeProc.NFe.infNFe.dest.enderDest.xLgr = pessoaEndereco.Logradouro.Trim();
                    nfeProc.NFe.infNFe.dest.enderDest.xMun = pessoaEndereco.Municipio.Trim();
                    nfeProc.NFe.infNFe.dest.enderDest.xPais = pessoaEndereco.Pais.Trim();
                }

                // Only the digits of the phone are kept and parsed as a long; no digits means no
                // phone.
                var fone = pessoa.Telefone.ApenasNumero();
                if (string.IsNullOrEmpty(fone))
                {
                    nfeProc.NFe.infNFe.dest.enderDest.fone = null;
                }
                else
                {
                    nfeProc.NFe.infNFe.dest.enderDest.fone = long.Parse(fone);
                }

                if (nfeProc.NFe?.infNFe?.dest != null)
                {
                    // A recipient with no address or with the emitter's UF means an internal
                    // operation; a different UF means interstate, except on NFC-e, which stays
                    // internal. idDest is only set when it is still empty.
                    if (nfeProc.NFe?.infNFe?.dest?.enderDest == null || ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF.ToString().Equals(nfeProc.NFe?.infNFe?.dest?.enderDest?.UF))
                    {
                        if (nfeProc.NFe.infNFe.ide.idDest == null)
                        {
                            nfeProc.NFe.infNFe.ide.idDest = DestinoOperacao.doInterna;
                        }
                    }
                    else
                    {
                        if (nfeProc.NFe?.infNFe?.ide?.mod == ModeloDocumento.NFCe)
                        {
                            if (nfeProc.NFe.infNFe.ide.idDest == null)
                            {
                                nfeProc.NFe.infNFe.ide.idDest = DestinoOperacao.doInterna;
                            }
                        }
                        else
                        {
                            if (nfeProc.NFe.infNFe.ide.idDest == null)
                            {
                                nfeProc.NFe.infNFe.ide.idDest = DestinoOperacao.doInterestadual;
                            }
                        }
                    }
                }
                else if (nfeProc.NFe?.infNFe?.ide != null)
                {
                    if (nfeProc.NFe.infNFe.ide.idDest == null)
                    {
                        nfeProc.NFe.infNFe.ide.idDest = DestinoOperacao.doInterna;
                    }
                }

                // When the note already had an IE indicator before this call, that indicator and
                // its IE override the ones computed above, with "ISENTO" turned into a null IE.
                if (indIEDestAnterior != null)
                {
                    if (indIED == "ISENTO")
                    {
                        nfeProc.NFe.infNFe.dest.IE = null;
                    }
                    else
                    {
                        nfeProc.NFe.infNFe.dest.IE = indIED;
                    }
                    nfeProc.NFe.infNFe.dest.indIEDest = indIEDestAnterior;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a reservation that has no id yet and updates one that already has an id.
        /// </summary>
        private static void AtualizarVendasNumero(VendasNumero vendasNumero)
        {
            if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))
            {
                vendasNumero.Post(true);
                return;
            }
            vendasNumero.Put();
        }

        /// <summary>
        /// Asks SEFAZ whether the record's key is already authorized and, if so, syncs the record
        /// and its number reservation to SEFAZ's data and returns the resulting nfeProc; otherwise
        /// returns null.
        /// </summary>
        public static nfeProc VerificarSeNotaExisteSefaz(NFeAvulsaNFeProc nfe)
        {
            nfeProc procAntigo = null;
            try
            {
                // A missing or invalid key, or an exception during the check, gives null with no
                // query, so a never-sent record always goes on to be sent.
                if (!DFe.Utils.ChaveFiscal.ChaveValida(nfe?.ChaveNFe?.ApenasNumero()))
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }

            var retornoProtocolo = NFeUtil.ConsultaNFePorChave(nfe?.ChaveNFe?.ApenasNumero());

            // Only a query status of 100 is treated as found; any other status or a null reply
            // returns null.
            if (retornoProtocolo != null && retornoProtocolo.Retorno?.cStat == 100)
            {
                // The local XML is paired with the protocol from SEFAZ to rebuild a complete
                // nfeProc.
                NFe.Classes.NFe nfeXmlCarregado = NFe.Utils.NFe.ExtNFe.CarregarDeXmlString(new NFe.Classes.NFe(), nfe.XML_NFeProc);
                procAntigo = new nfeProc { NFe = nfeXmlCarregado, protNFe = retornoProtocolo?.Retorno?.protNFe };

                LogPdv.Instance.Warn($"NFe já encontrada na base de dados da SEFAZ Chave " + nfe.ChaveNFe.ApenasNumero());

                procAntigo.protNFe = retornoProtocolo.Retorno?.protNFe;

                // The record takes the protocol, series, number, cNF, key and reason from that
                // result, and it is marked as not in use before being saved.
                nfe.XML_NFeProc = ExtNfeProc.ObterXmlString(procAntigo);
                nfe.ProtocoloNFe = procAntigo.protNFe.infProt.nProt;
                nfe.Serie = Convert.ToInt64(procAntigo?.NFe?.infNFe?.ide?.serie);
                nfe.NNF = procAntigo?.NFe?.infNFe?.ide?.nNF ?? 0;
                nfe.CNF = procAntigo?.NFe?.infNFe?.ide?.cNF;
                nfe.ChaveNFe = procAntigo?.NFe?.infNFe?.Id.ApenasNumero();
                nfe.DescricaoMotivo = retornoProtocolo.Retorno?.protNFe?.infProt?.xMotivo;
                nfe.EmUso = false;
                nfe.Salvar();

                VendasNumero vendasNumero = new VendasNumero().GetIdNfeAvulsa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, nfe.idNFeAvulsaNFeProc);

                if (vendasNumero == null)
                {
                    vendasNumero = new VendasNumero
                    {
                        ModeloDocumento = ModeloDocumento.NFe.ToString(),
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        IdVendasNumero = null,
                        IdNFeAvulsaNFeProc = nfe?.idNFeAvulsaNFeProc
                    };
                }
                // The reservation's online and offline series and number are both set to SEFAZ's
                // values, so that number counts as used.
                vendasNumero.NumeroOnline = procAntigo?.NFe?.infNFe?.ide?.nNF ?? 0;
                vendasNumero.SerieOnline = procAntigo?.NFe?.infNFe?.ide?.serie ?? 0;
                vendasNumero.NumeroOfline = procAntigo?.NFe?.infNFe?.ide?.nNF ?? 0;
                vendasNumero.SerieOfline = procAntigo?.NFe?.infNFe?.ide?.serie ?? 0;

                if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))
                {
                    vendasNumero.Post(true);

                }
                else
                {
                    vendasNumero.Put();
                }
            }
            return procAntigo;

        }

        /// <summary>
        /// Returns true only when the NF-e status service answers with status 107; call failures
        /// and any other status give false.
        /// </summary>
        public static bool ValidarStatusServico()
        {
            try
            {
                NFe.Servicos.Retorno.RetornoNfeStatusServico retStatus = null;

                // This sets the status service version on the shared configuration, so the change
                // outlasts this call.
                ConfiguracaoSistema._configuracoes.CfgServico.VersaoNfeStatusServico = VersaoServico.Versao400;

                var servicos = new ServicosNFe(ConfiguracaoSistema._configuracoes.CfgServico);
                try
                {
                    // Exceptions from the service call are swallowed, leaving retStatus null and
                    // the result false.
                    retStatus = servicos.NfeStatusServico();
                }
                catch (Exception)
                {

                }

                if (retStatus?.Retorno?.cStat == 107)
                    return true;

                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
