/*
 * Builds, sends and cancels NF-e documents that return goods to a supplier.
 * ProcessarDevolucaoFornecedor keeps only the items with a return quantity and builds the note
 * through GetInf, which fills the parties, identification, items, totals and payment from the
 * supplier's original notes. Each item's ICMS is either copied from the original note and prorated
 * by the returned quantity, or taken from the system's own tax setup. EnviarNfeDevolucao then
 * signs and sends a stored draft, updating stock and the series/number counter.
 * CancelarDevolucaoBancodeDados undoes the stock and entry-note effects of a cancelled return.
 * Every public entry point switches the shared configuration's document model to NF-e and puts the
 * old value back afterwards.
 */
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Protocolos;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Tributacao.Estadual;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil.Exceptions;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace OBTETIX.NFeUtil
{
    /// <summary>
    /// Supplier variant of the return flow; the base class provides the emitter, transport,
    /// payment, totals and the PIS/COFINS/ICMS builders that this class calls.
    /// </summary>
    public class NFeDevolucaoFornecedor : AbstractNFeDevolucao
    {
        /// <summary>
        /// When true, each item's ICMS is rebuilt from the values read off the supplier's note
        /// (ObterIcmsBasicoDevolucaoFornecedor); when false, the base ObterIcmsBasico is used
        /// instead.
        /// </summary>
        private bool isUsaImpostoFornedor;
        /// <summary>
        /// The flag is fixed for the object's lifetime and only read in GetDetalhe.
        /// </summary>
        public NFeDevolucaoFornecedor(bool isUsaImpostoFornedor = false)
        {

            this.isUsaImpostoFornedor = isUsaImpostoFornedor;
        }
       
        public DevolucaoNFCompleta ProcessarDevolucaoFornecedor(List<nfeProc> listaNfeproc, List<ProdutosNotas> listProd,PessoaFornecedor fornecedor=null)
        {
            // Reads the shared configuration's document model on entry so it can be written back
            // before returning.
            ModeloDocumento modeloDocumento = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            // Changes the caller's list: lines with nothing to return are dropped, so they never
            // become items and never reach the returned object.
            listProd.RemoveAll(x => x.QtdeDevolucao.Equals(0));
            // Qtd is set to the return quantity so the later steps, which read Qtd, work with what
            // is going back and not with what was bought.
            listProd.ForEach(x => { x.Qtd = x.QtdeDevolucao; });

            // If every line had a zero return quantity the list is now empty and the method
            // returns null without building anything.
            if (listProd.Count > 0)
            {
                // Only the NFe part is filled; protNFe stays empty until EnviarNfeDevolucao gets
                // an answer from SEFAZ.
                var Nfe = new nfeProc { NFe = new NFe.Classes.NFe { infNFe = this.GetInf(listaNfeproc, listProd) } };
                if (fornecedor == null)
                {
                    // The destination CNPJ was copied from the original note's emitter, so this
                    // looks up the supplier who issued the purchase note; if that emitter used a
                    // CPF the lookup gets a null CNPJ.
                    fornecedor = new PessoaFornecedor().GetCnpj(Nfe?.NFe?.infNFe?.dest?.CNPJ);
                    // A missing registration stops the return with an exception, before any return
                    // object is created.
                    if (fornecedor == null) throw new SemCadastroFornecedorException("O fornecedor da nota não possui cadastro, por favor, cadastre antes de emitir uma devolução.");
                }
                
                // Passes the built note, the filtered items and the resolved supplier on to the
                // base class, which assembles the return record.
                DevolucaoNFCompleta devComp = CriarObjetoDevolucaoCompleta(Nfe, listProd,null, fornecedor);
                
                // Writes back the model read on entry, so anything the calls above set there does
                // not outlive this method on the normal path.
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloDocumento;

                return devComp;
            }

            return null;
        }


        /// <summary>
        /// The order of steps matters: emit and dest are needed by GetIdentificacao, ide is needed
        /// by GetDetalhe, and the details are needed by GetTotal and GetPagamento.
        /// </summary>
        protected override infNFe GetInf(List<nfeProc> listaNfeproc, List<ProdutosNotas> listProd)
        {
            // The model is fixed to NF-e here, whatever the shared configuration holds.
            var modeloDocumento = ModeloDocumento.NFe;

            var infnfe = new infNFe
            {
                //Preenche a versão do XML
                versao = NFe.Utils.Conversao.VersaoServicoParaString(VersaoServico.Versao400),
                emit = GetEmitente(),
                dest = GetDestinatario(listaNfeproc),
                transp = GetTransporte(),
            };
            //Informações de Responsável Técnico
            infnfe.infRespTec = GetinfRespTec(infnfe.ide, infnfe.emit);
            //Identificação da NF-e - a partir do codigo interno do sistema
            infnfe.ide = GetIdentificacao(infnfe, modeloDocumento, listaNfeproc);


            // Item numbers start at 1 and rise by one per returned line, in list order.
            var nItem = 1;
            foreach (var item in listProd)
            {
                //Itens da nota
                infnfe.det.Add(GetDetalhe(nItem, infnfe, item));
                // The same number is written back onto the source line so it matches the det entry
                // built for it.
                item.NItem = nItem;
                nItem++;
            }

            //Total da nota
            infnfe.total = GetTotal(infnfe.det);

            //Informações de Pagamento
            infnfe.pag = GetPagamento(infnfe);

            // Without original notes there is no reference text, and infAdic stays unset.
            if (listaNfeproc != null)
            {
                // Access keys come from each original note's authorization protocol; with two
                // notes the text reads "key1,key2".
                string notas = String.Join(",", listaNfeproc.Select(a => a.protNFe.infProt.chNFe).ToArray()
             );
                // When the totals carry returned IPI, its value is added to the free text, e.g.
                // "...; VALOR DO IPI DEVOLVIDO: R$ 15.30".
                if (infnfe.total.ICMSTot.vIPIDevol > 0)
                {
                    var x = infnfe.total.ICMSTot.vIPIDevol;
                    infnfe.infAdic = new infAdic { infCpl = "DEVOLUCAO PARCIAL REFERENTE AS NOTAS FISCAIS  " + notas + "; " + $"VALOR DO IPI DEVOLVIDO: R$ {x}" };
                }
                else
                {
                    infnfe.infAdic = new infAdic { infCpl = "DEVOLUCAO PARCIAL REFERENTE AS NOTAS FISCAIS  " + notas + "  " };
                }
            }
            return infnfe;
        }

        /// <summary>
        /// Fixed fields mark the note as an outgoing return with no buyer present, issued by the
        /// taxpayer's own application, with the issuing place and environment read from
        /// configuration.
        /// </summary>
        protected override NFe.Classes.Informacoes.Identificacao.ide GetIdentificacao(infNFe infNfe, DFe.Classes.Flags.ModeloDocumento modelo, List<nfeProc> listaNfeProcAtual)
        {
            // NFref gets one entry per original note; its Id with the "NFe" prefix removed is the
            // access key being returned.
            var ide = new NFe.Classes.Informacoes.Identificacao.ide
            {
                cUF = ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF,
                natOp = "DEVOLUCAO",
                mod = modelo,
                dhEmi = DateTime.Now,
                tpNF = TipoNFe.tnSaida,
                cMunFG = ConfiguracaoSistema._configuracoes.EnderecoEmitente.cMun,
                tpImp = NFe.Classes.Informacoes.Identificacao.Tipos.TipoImpressao.tiRetrato,
                tpEmis = TipoEmissao.teNormal,
                tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                finNFe = FinalidadeNFe.fnDevolucao,
                indFinal = ConsumidorFinal.cfConsumidorFinal,
                indPres = PresencaComprador.pcNao,
                procEmi = ProcessoEmissao.peAplicativoContribuinte,
                verProc = "OBTETIX"+ Application.ProductVersion,
                NFref = listaNfeProcAtual!=null? listaNfeProcAtual.Select(a => new NFe.Classes.Informacoes.Identificacao.NFref { refNFe = a.NFe.infNFe.Id.Replace("NFe", string.Empty) }).ToList():null
            };

            // A destination that is an ICMS contributor is not a final consumer; this also turns
            // off the ICMSUFDest branch in GetDetalhe.
            if (infNfe.dest.indIEDest == NFe.Classes.Informacoes.Destinatario.indIEDest.ContribuinteICMS)
                ide.indFinal = ConsumidorFinal.cfNao;

            // The emitter's UF is turned into its sigla and compared with the destination's UF,
            // which GetDestinatario already stored as a sigla; same state means an internal
            // operation, otherwise an interstate one.
            if (ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF.GetSiglaUfString().Equals(infNfe.dest.enderDest.UF))
                ide.idDest = DestinoOperacao.doInterna;
            else
                ide.idDest = DestinoOperacao.doInterestadual;

            // tpEmis is set to normal in the initializer above, so this contingency branch only
            // applies if that value is changed.
            if (ide.tpEmis != TipoEmissao.teNormal)
            {
                ide.dhCont = DateTime.Now;
                ide.xJust = "TESTE DE CONTIGÊNCIA PARA NFe/NFCe";
            }

            return ide;
        }

        /// <summary>
        /// Every party field is copied from the emitter of the first original note; the other notes
        /// are assumed to share that issuer.
        /// </summary>
        protected override dest GetDestinatario(List<nfeProc> listaNfeProc)
        {
            // When the list is null every field becomes null, except cMun, which falls back to 0,
            // and nro, which falls back to "S/N".
            var dest = new dest(DFe.Classes.Flags.VersaoServico.Versao400)
            {
                       CNPJ = listaNfeProc!=null? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.CNPJ:null,
                       CPF = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.CPF : null,
                       xNome = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.xNome : null,
                       enderDest = new enderDest
                       {
                           CEP = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.CEP : null,
                           cMun = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.cMun ?? 0 : 0,
                           cPais= listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.cPais : null,
                           fone = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.fone : null,
                           nro = (listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.nro?.Trim() : null) ?? "S/N",
                           UF = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.UF.GetSiglaUfString() : null,
                           xBairro = listaNfeProc != null? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xBairro : null,
                           xLgr = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xLgr : null,
                           xMun = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xMun?.Trim() : null,
                           xPais = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xPais?.Trim() : null
                       },
                IE = listaNfeProc != null ? listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.IE : null
            };

            // IE "ISENTO" means exempt; a non-empty IE together with a CNPJ means ICMS
            // contributor; anything else, including a CPF with an IE, is treated as a
            // non-contributor.
            if (dest.IE == "ISENTO")
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.Isento;
            else if (!string.IsNullOrEmpty(dest.IE) && dest.CNPJ != null)
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.ContribuinteICMS;
            else
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.NaoContribuinte;

            //Em ambiente de homologação, o nome do Destinatário deve ser alterado para 'NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL' 
            if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                dest.xNome = listaNfeProc != null ? "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL" : null;

            return dest;
        }

        /// <summary>
        /// i becomes both nItem and nItemPed, so the order number on each line equals its item
        /// number.
        /// </summary>
        private det GetDetalhe(int i, infNFe infNFe, ProdutosNotas item)
        {
            //Caso o CEAN esteja em branco atribuir o CEAN_ValorPadraoSemGTIN
            var cean = string.IsNullOrEmpty(item.EAN) ? "SEM GTIN" : item.EAN;
            // Quantities and totals use the return quantity, e.g. 4 units at 12.50 give vProd
            // 50.00; vDesc takes the line's discount as stored, without scaling it.
            var detalhe = new det
            {
                nItem = i,
                prod = new prod
                {
                    nItemPed = i,
                    //Caso o codigo esteja em branco, atribuir o Codigo
                    cProd = item.ProdutoSelecionado?.ProdutoChamada?.Chamada.ToString()??item.CodigoProduto,
                    cEAN = cean,
                    xProd = item.DescricaoProduto,
                    NCM = item.NCM,
                    CEST = item.CEST,
                    cBenef = item.CBenef,
                    CFOP = item.CFOP,
                    uCom = item.Unid ?? "UN",
                    qCom = item.QtdeDevolucao,
                    vUnCom = item.ValorUnitario,
                    vProd = (item.ValorUnitario * item.QtdeDevolucao),
                    vDesc = item.ValorDesconto,
                    cEANTrib = cean,
                    uTrib = item.Unid ?? "UN",
                    qTrib = item.QtdeDevolucao,
                    vUnTrib = item.ValorUnitario,
                    indTot = IndicadorTotal.ValorDoItemCompoeTotalNF
                },
                imposto = new NFe.Classes.Informacoes.Detalhe.Tributacao.imposto
                {
                    COFINS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINS
                    {
                        TipoCOFINS = ObterCofinsBasico(item)
                    },
                    PIS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PIS
                    {
                        TipoPIS = ObterPisBasico(item)
                    }
                }
            };
            // The flag chosen in the constructor decides where the item's ICMS comes from; PIS and
            // COFINS always use the base builders.
            if (isUsaImpostoFornedor) 
            {
                detalhe.imposto.ICMS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS
                {
                    TipoICMS = this.ObterIcmsBasicoDevolucaoFornecedor(item)
                };
            }
            else 
            {
                detalhe.imposto.ICMS = new NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS
                {
                    TipoICMS = ObterIcmsBasico(item, false)
                };
            }
            
            // ICMSUFDest is added only for an interstate sale to a final consumer who is not an
            // ICMS contributor, and only when a rate exists for the origin/destination pair.
            if (infNFe != null)
            {
                if (infNFe.ide?.idDest == DestinoOperacao.doInterestadual && infNFe != null)
                {
                    if (infNFe.ide?.indFinal == ConsumidorFinal.cfConsumidorFinal && infNFe != null)
                    {
                        if (infNFe.dest?.indIEDest == NFe.Classes.Informacoes.Destinatario.indIEDest.NaoContribuinte)
                        {
                            // The emitter UF is passed as the enum's name and the destination UF
                            // as the sigla stored by GetDestinatario.
                            var aliquota = new Aliquotainterestadual().GetOrigemDestino(infNFe.emit.enderEmit.UF.ToString(), infNFe?.dest?.enderDest.UF);
                            if (aliquota != null)
                            {
                                detalhe.imposto.ICMSUFDest = ObterICMSUFDest(item, aliquota.Icms);
                            }
                        }
                    }
                }
            }
            // Returned IPI is recorded only when the original line carried IPI; both values are
            // proportional to the returned share of the line.
            if (item.vIPI > 0)
            {
                // With QtdNota 10, QtdeDevolucao 4 and vIPI 25.00, pDevol is 40 and vIPIDevol is
                // 10.00; a null vIPI gives 0.
                detalhe.impostoDevol = new NFe.Classes.Informacoes.Detalhe.impostoDevol
                {
                    pDevol = (item.QtdeDevolucao / item.QtdNota) * 100,
                    IPI = new NFe.Classes.Informacoes.Detalhe.IPIDevolvido
                    {
                        vIPIDevol = (item.vIPI / item.QtdNota) * item.QtdeDevolucao??0
                    }
                };
            }
            

            // The approximate tax total is the sum of the PIS, COFINS and ICMS values just built,
            // so it must be computed after the ICMS choice above.
            detalhe.imposto.vTotTrib = detalhe.imposto.PIS.TipoPIS.GetPisValue() + detalhe.imposto.COFINS.TipoCOFINS.GetCofinsValue() + detalhe.imposto.ICMS.TipoICMS.GetIcmsValue();

            return detalhe;
        }

        /// <summary>
        /// Rebuilds the ICMS group from the values on the supplier's note, scaling every amount by
        /// the returned share through CalcularValorPorQtdnota, and lets ObterICMSBasico pick the
        /// concrete ICMS type for the regime.
        /// </summary>
        public ICMSBasico ObterIcmsBasicoDevolucaoFornecedor(ProdutosNotas item)
        {
            // The company's CRT may be a name or a number; a missing or unreadable value falls
            // back to Simples Nacional.
            if (!CRT.TryParse(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CRT ?? "", out CRT modCRT))
                modCRT = CRT.SimplesNacional;
            var crt = modCRT;

            // Origin defaults to national when empty; modBC uses the note's value, else the
            // product's configured ICMS mode, and Enum.Parse throws if both are null or unknown.
            var BasicoIcms = new ICMSGeral
            {
                orig = string.IsNullOrEmpty(item.Orig) ? OrigemMercadoria.OmNacional : (OrigemMercadoria)Enum.Parse(typeof(OrigemMercadoria), item.Orig),
                modBC = (DeterminacaoBaseIcms)Enum.Parse(typeof(DeterminacaoBaseIcms), string.IsNullOrEmpty(item.modBC)? item.ProdutoSelecionado?.ProdutoImpostoSelecionado.ProdutoImposto.ICMS_modICMS: item.modBC)
            };

            // Simples Nacional companies use CSOSN and others use CST, each taken from the note
            // line first and from the product's tax setup second.
            if (crt == CRT.SimplesNacional)
            {
                if (!string.IsNullOrEmpty(item.CSOSN))
                {
                    BasicoIcms.CSOSN = (Csosnicms)Enum.Parse(typeof(Csosnicms), item.CSOSN);
                }
                else 
                {
                    // Enum.Parse throws if the product has no CSOSN configured, and the catch in
                    // the calling flow receives the exception.
                    BasicoIcms.CSOSN = (Csosnicms)Enum.Parse(typeof(Csosnicms), item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms);
                }
            }
            else if (!string.IsNullOrEmpty(item.CSTICMS))
            {
                BasicoIcms.CST = (Csticms)Enum.Parse(typeof(Csticms), item.CSTICMS); ;
            }else
            {
                BasicoIcms.CST = (Csticms)Enum.Parse(typeof(Csticms), item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csticms);
            }

            // Rates are copied as they are, and only amounts are prorated, so a returned share
            // keeps the original percentage.
            BasicoIcms.pICMS = item.pIcms ?? 0;
            BasicoIcms.vBC = CalcularValorPorQtdnota(item.vBCIcms,item.QtdNota,item.QtdeDevolucao);
            BasicoIcms.vICMS = CalcularValorPorQtdnota(item.vIcms,item.QtdNota,item.QtdeDevolucao);

            // Reduced base and desoneration are filled only when a base reduction exists; a
            // desoneration value without a reason gets the "other" reason.
            if (item.pRedBC > 0)
            {
                BasicoIcms.pRedBC = item.pRedBC ?? 0;
                if (item.vIcmsDeson != null)
                {
                    BasicoIcms.vICMSDeson = CalcularValorPorQtdnota(item.vIcmsDeson,item.QtdNota,item.QtdeDevolucao);
                    BasicoIcms.motDesICMS = item.motDesICMS ?? MotivoDesoneracaoIcms.MdiOutros;
                }
            }

            if (item.vBCIcmsST > 0)
            {
                BasicoIcms.vBCST = CalcularValorPorQtdnota(item.vBCIcmsST,item.QtdNota,item.QtdeDevolucao);                
            }

            // ST rate, mode, reduction and MVA are copied only when the note had an ST rate; vBCST
            // above depends only on the base and can be present without them.
            if (item.pIcmsST > 0)
            {
                if (!string.IsNullOrEmpty(item.modBCST))
                {
                    BasicoIcms.modBCST = (DeterminacaoBaseIcmsSt)Enum.Parse(typeof(DeterminacaoBaseIcmsSt), item.modBCST);     
                }
                BasicoIcms.pICMSST = item.pIcmsST ?? 0;
                BasicoIcms.pRedBCST = item.pRedBCST;
                BasicoIcms.pMVAST = item.pMVAST;
                BasicoIcms.vICMSST = CalcularValorPorQtdnota(item.vST,item.QtdNota,item.QtdeDevolucao);
                // An MVA of zero becomes null so the field is left out of the XML.
                if (BasicoIcms.pMVAST == 0) BasicoIcms.pMVAST = null;
            }

            // Each of the following blocks is gated on a positive value or rate, so groups absent
            // from the original line stay unset and take the type's defaults.
            if (item.vIcmsStRet > 0)
            {
                BasicoIcms.vBCSTRet = CalcularValorPorQtdnota(item.vBCSTRet,item.QtdNota,item.QtdeDevolucao);
                BasicoIcms.vICMSSTRet = CalcularValorPorQtdnota(item.vIcmsStRet, item.QtdNota, item.QtdeDevolucao);
            }

            if (item.vIcmsStDest > 0)
            {
                BasicoIcms.vBCSTDest = CalcularValorPorQtdnota(item.vBcStDest, item.QtdNota, item.QtdeDevolucao);
                BasicoIcms.vICMSSTDest = CalcularValorPorQtdnota(item.vIcmsStDest, item.QtdNota, item.QtdeDevolucao);
            }

            if (item.pDif > 0)
            {
                BasicoIcms.vICMSOp = CalcularValorPorQtdnota(item.vIcmsOp, item.QtdNota, item.QtdeDevolucao);
                BasicoIcms.pDif = item.pDif;
                BasicoIcms.vICMSDif = CalcularValorPorQtdnota(item.vIcmsDif, item.QtdNota, item.QtdeDevolucao);
            }

            if (item.pFCP > 0)
            {
                BasicoIcms.vBCFCP = CalcularValorPorQtdnota(item.vBCFCP, item.QtdNota, item.QtdeDevolucao);
                BasicoIcms.pFCP = item.pFCP;
                BasicoIcms.vFCP = CalcularValorPorQtdnota(item.vFCP, item.QtdNota, item.QtdeDevolucao);
            }


            if (item.pFCPST > 0)
            {
                BasicoIcms.vBCFCPST = CalcularValorPorQtdnota(item.vBCFCPST, item.QtdNota, item.QtdeDevolucao);
                BasicoIcms.pFCPST = item.pFCPST;
                BasicoIcms.vFCPST = CalcularValorPorQtdnota(item.vFCPST, item.QtdNota, item.QtdeDevolucao);
            }

            if (item.pFCPSTRet > 0)
            {
                BasicoIcms.vBCFCPSTRet = CalcularValorPorQtdnota(item.vBCFCPSTRet, item.QtdNota, item.QtdeDevolucao);
                BasicoIcms.pFCPSTRet = item.pFCPSTRet;
                BasicoIcms.vFCPSTRet = CalcularValorPorQtdnota(item.vFCPSTRet, item.QtdNota, item.QtdeDevolucao);
            }

            if (item.pCredSN > 0)
            {
                BasicoIcms.pCredSN = item.pCredSN??0;
                BasicoIcms.vCredICMSSN = CalcularValorPorQtdnota(item.vCredICMSSN, item.QtdNota, item.QtdeDevolucao);
            }

            // The concrete ICMS type comes from the CST/CSOSN and regime filled in above.
            return BasicoIcms.ObterICMSBasico(crt);
        }

        /// <summary>
        /// Prorates a value from the original line to the returned quantity: 30.00 over 10 units
        /// with 4 returned gives 12.00, rounded to two places; a null value gives 0, and qtdNota
        /// must be non-zero because decimal division by zero throws.
        /// </summary>
        public decimal CalcularValorPorQtdnota(decimal? valor, decimal qtdNota, decimal qtdDevolucao) 
        {
            return NFe.Classes.Valor.Arredondar(((valor ?? 0) / qtdNota) * qtdDevolucao, 2);
        }

        /// <summary>
        /// Cancelling a supplier return puts the goods back: one stock movement per returned item,
        /// then the entry-note return counters are lowered, then the stored XML and record are
        /// marked as cancelled.
        /// </summary>
        protected override bool CancelarDevolucaoBancodeDados(DevolucaoNF notaCancelar, string motivoCancelamento, Caixa caixa)
        {
            try
            {

                // Loads the return's items from the database; they carry the product, grade and
                // quantity to move back.
                var itensDaDevolucao = new DevolucaoNFItem().GetIDdevolucaonf(notaCancelar);


                foreach (var item in itensDaDevolucao)
                {

                    //cria o movimento dos produtos no estoque
                    new ProdutoQtd
                    {
                        DataMovimentacao = DateTime.Now,
                        Descricao = string.Format("Cancelamento de devolução Fornecedor N°{0}", notaCancelar.nNF),
                        Qtd = item.QCom,
                        IdEmpresa = notaCancelar.idEmpresa,
                        IdProduto = item.IdProduto,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        IdProdutoGrade = item?.idProdutoGrade,
                    }.Post(true);
                }
                // Passes the loaded items so AcertarEntradaNfItem does not read them again.
                AcertarEntradaNfItem(itensDaDevolucao: itensDaDevolucao);
                // The protocol inside the stored XML gets status 101 (cancellation) and the
                // reason, and the XML is written back.
                var nfeNota = DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(notaCancelar.XMLNFeProc);
                nfeNota.protNFe.infProt.cStat = 101;
                nfeNota.protNFe.infProt.xMotivo = motivoCancelamento.Trim();
                notaCancelar.XMLNFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(nfeNota);

                notaCancelar.DescricaoMotivo = motivoCancelamento;
                notaCancelar.Cancelado = true;
                notaCancelar.Salvar();
                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Takes either the items or the return record; when only the record is given, its items
        /// are loaded from the database.
        /// </summary>
        public void AcertarEntradaNfItem(DevolucaoNF devNf = null, List<DevolucaoNFItem> itensDaDevolucao=null) 
        {
            try
            {
                if (itensDaDevolucao == null)
                {
                    itensDaDevolucao = new DevolucaoNFItem().GetIDdevolucaonf(devNf);
                }
                if (itensDaDevolucao?.Count > 0)
                {
                    foreach (var item in itensDaDevolucao)
                    {
                        // Only items linked to an entry-note line are adjusted; the others are
                        // skipped.
                        if (!string.IsNullOrEmpty(item.idEntradaNFItem))
                        {
                            var entNfItem = new EntradaNFItem().Get(item.idEntradaNFItem);
                            // Lowers that line's returned quantity by what this return had sent
                            // back, e.g. qDevolvido 6 minus QCom 4 leaves 2.
                            entNfItem.qDevolvido = entNfItem.qDevolvido - item.QCom;
                            entNfItem.Put();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Sends a stored return draft to SEFAZ and returns the answer, or null when nothing was
        /// sent or an error was caught; on every path the result or error text ends up saved on the
        /// return record.
        /// </summary>
        public NFe.Classes.nfeProc EnviarNfeDevolucao(DevolucaoNF nfeDevolucao)
        {
            var modelo = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            // The model is forced to NF-e for this send and written back at the end.
            ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = DFe.Classes.Flags.ModeloDocumento.NFe;
            var nota = DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(nfeDevolucao.XMLNFeProc);
            // The stored draft is always sent in normal emission mode.
            nota.NFe.infNFe.ide.tpEmis = TipoEmissao.teNormal;
            VendasNumero vendasNumero = null;
            nfeProc nfeProc = null;
            try
            {
                TelaEspera.TelaEspera.Exibir("Enviando NF-e", null, false);
                // A return that already holds a status message from an earlier attempt skips the
                // stock update, so sending again does not move stock twice; every catch below
                // fills this message.
                if (string.IsNullOrEmpty(nfeDevolucao.DescricaoMotivo))
                {
                    AtualizarEstoque(nota, nfeDevolucao);                    
                }
                // If the note is already at SEFAZ nothing is sent and the method returns null.
                if (!VerificarSeNotaExisteSefaz(nfeDevolucao, nota))
                {
                    // Assigns series and number to the note and returns the counter record to
                    // update after the answer.
                    vendasNumero = PreencherSerieNumero(nfeDevolucao, nota);
                    var servvico = new ServicosNFe(ConfiguracaoSistema._configuracoes.CfgServico, null);
                    nfeProc = EmitirNFe(servvico, nota?.NFe);
                    if (nfeProc != null)
                    {
                        if (nfeProc?.protNFe != null)
                        {
                            // On status 228 the emission time in the stored XML is set to now.
                            if (nfeProc!=null && nfeProc?.protNFe?.infProt?.cStat == 228) {
                                nota.NFe.infNFe.ide.dhEmi = DateTimeOffset.Now;
                            }

                            // The answer's protocol is joined to the local note and the record's
                            // key, protocol, series, number, code and digest are copied from it.
                            nfeDevolucao.DescricaoMotivo = nfeProc?.protNFe?.infProt?.xMotivo;
                            nota.protNFe = nfeProc?.protNFe;
                            nota.versao = nfeProc?.protNFe?.versao;
                            nfeDevolucao.XMLNFeProc = ExtNfeProc.ObterXmlString(nota);
                            nfeDevolucao.id = nota?.NFe?.infNFe?.Id;
                            nfeDevolucao.ProtocoloNFe = nfeProc?.protNFe?.infProt?.nProt;
                            nfeDevolucao.serie = nota.NFe.infNFe.ide.serie;
                            nfeDevolucao.nNF = nota?.NFe?.infNFe?.ide?.nNF;
                            nfeDevolucao.cNF = nota?.NFe?.infNFe?.ide?.cNF;
                            // A return stays in edit mode until it has a protocol number.
                            nfeDevolucao.EmEdicao = nfeDevolucao.ProtocoloNFe != null ? false : true;
                            nfeDevolucao.DigestValue = nota.NFe?.Signature?.SignedInfo?.Reference?.DigestValue;

                            nfeDevolucao = nfeDevolucao.Salvar();
                            // A counter without an id is new and is inserted; an existing one is
                            // corrected as below.
                            if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))
                            {
                                vendasNumero.Post(true);
                            }
                            else
                            {
                                // For these two rejection codes, when the rejected number equals
                                // the online counter, the counter is reset to the highest number
                                // found for the company, model and series.
                                if ((nfeProc != null && nfeProc?.protNFe?.infProt?.cStat == 204) || (nfeProc != null && nfeProc?.protNFe?.infProt?.cStat == 539))
                                {
                                    if (nfeDevolucao?.nNF == vendasNumero?.NumeroOnline)
                                    {
                                        vendasNumero.NumeroOnline = vendasNumero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), vendasNumero.ModeloDocumento), vendasNumero.SerieOnline);

                                    }
                                }
                                // Status 100 (authorized) moves the online counter to this note's
                                // series and number.
                                if (nfeProc != null && nfeProc?.protNFe?.infProt?.cStat == 100)
                                {
                                    vendasNumero.SerieOnline = nota?.NFe?.infNFe?.ide?.serie??0;
                                    vendasNumero.NumeroOnline = nota?.NFe?.infNFe?.ide?.nNF??0;
                                    vendasNumero.Put();
                                }
                            }
                            
                            LogPdv.Instance.Debug(string.Format("Nota devolução fornecedor {0} enviada para sefaz.", nfeDevolucao?.nNF));
                            nfeProc.protNFe = nfeProc?.protNFe;
                        }
                    }
                }

            }
            catch (NFe.Utils.Excecoes.ComunicacaoException ex)
            {
                // After a communication failure, the note is looked up by its access key; an
                // authorized answer whose digest matches the local signature means this same XML
                // reached SEFAZ.
                var retorno = NFeUtil.ConsultaNFePorChave(ExString.ApenasNumero(nota.NFe.infNFe.Id));
                if (retorno != null && retorno?.Retorno?.cStat == 100
                    && retorno?.Retorno?.protNFe?.infProt?.digVal == nota?.NFe.Signature?.SignedInfo?.Reference?.DigestValue)
                {
                    LogPdv.Instance.Warn("NFe já encontrada na SEFAZ Chave " + ExString.ApenasNumero(nota.NFe.infNFe.Id));
                    // The found protocol is stored as if the send had succeeded, and the counter
                    // is linked to this return.
                    nota.protNFe = retorno.Retorno?.protNFe;
                    nfeDevolucao.XMLNFeProc = ExtNfeProc.ObterXmlString(nota);
                    nfeDevolucao.DescricaoMotivo = retorno.Retorno?.protNFe?.infProt?.xMotivo;
                    nfeDevolucao.Salvar();

                    vendasNumero.IdNFeAvulsaNFeProc = nfeDevolucao.idDevolucaoNF;
                    AbstractNFeDevolucao.AtualizarVendasNumero(vendasNumero);
                }
                else
                {
                    LogPdv.Instance.Error(ex);
                    // Otherwise the error text is saved as the status message, which also blocks a
                    // second stock update on retry.
                    nfeDevolucao.DescricaoMotivo = ex.Message;
                    nfeDevolucao.Salvar();
                }
            }
            catch (NFe.Utils.Excecoes.ValidacaoSchemaException ex)
            {
                LogPdv.Instance.Error($"Erro na validação do schema Envia Sefaz {ex}");
                nfeDevolucao.DescricaoMotivo = ex.Message;
                nfeDevolucao.Salvar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                nfeDevolucao.DescricaoMotivo = ex.Message;
                nfeDevolucao.Salvar();
            }
            // Puts back the model read on entry on every path, since all exceptions are caught
            // above.
            ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modelo;
            return nfeProc;

        }


    }
}
