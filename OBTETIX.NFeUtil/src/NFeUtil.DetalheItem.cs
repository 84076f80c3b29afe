/*
 * Builds one item (det) of an NF-e or NFC-e from a sale item, and queries a document's status by
 * its access key. GetDetalhe loads the product and its CEST, NCM, tax profile, barcodes, unit and
 * code from the database. It then computes the item values and picks the domestic or interstate
 * CFOP and ICMS rate. The ICMS, PIS, COFINS, IPI and destination-state ICMS groups are handed to
 * the Obter* helpers, each receiving the same tax profile object that GetDetalhe may have changed.
 * Each item's IBPT approximate taxes are also added to static running totals, which grow with
 * every item built.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Protocolo;
using NFe.Danfe.Base.Fast.Cupom;
using NFe.Danfe.Base.Fast.PedidoModeloPersonalizado;
using NFe.Danfe.Base.Fast.SimpleFast.Nfce;
using NFe.Danfe.Fast.ProtocoloDf;
using NFe.Danfe.Fast.ProtocoloDF;
using NFe.Danfe.Fast.SimpleFast.Nfce;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Excecoes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.Imposto;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

using NFeEventos = NFe.Servicos.NFeEventos;


namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        // Metodo cria um det da NFe

        public static NFe.Classes.Informacoes.Detalhe.det GetDetalhe(int i, NFe.Classes.Informacoes.Emitente.CRT crt, DFe.Classes.Flags.ModeloDocumento modelo, VendasItens vendasItens, Estado? uFOrig = null, string uFDest = null, NFe.Classes.Informacoes.infNFe infnfe = null)
        {
            //Busca o produto no banco
            Produto produto = new Produto().Get(vendasItens.idProduto).FirstOrDefault();

            // Every later lookup depends on the product, so a missing id stops the whole item with
            // an exception rather than producing a partial det.
            if (produto == null)
                throw new Exception("Produto não encontrado");

            //Buscar Dados do CEST
            ProdutoCEST strCEST = new ProdutoCEST().GetidCEST(produto.idProdutoCEST);

            //Buscar Dados do NCM
            ProdutoNCM NCM = new ProdutoNCM().GetidNCM(produto.idProdutoNCM);

            //buscar Imposto do produto da empresa

            var Pis = new ProdutoImpostoEmpresa().Get(produto.IdProduto);

            // When the product has no tax link for the current company, one is created with the
            // default tax profile and saved at once, so building an item can write to the
            // database.
            if (Pis == null)
            {
                Pis = new ProdutoImpostoEmpresa() { idProdutoImpostoEmpresa = null, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idProduto = produto.IdProduto, idImposto = new ProdutoImposto().GetPadrao()?.idImposto };
                Pis.Post(true);
            }

            // The tax profile found here (pisSelecionado) carries the CFOPs, the rates and the
            // interstate rate list, and it is passed to every tax helper below, so its fields must
            // be final before those calls.
            ProdutoImpostoSelecionado pisSelecionado = new ProdutoImpostoSelecionado().GetNaVenda(Pis.idImposto);
            //Buscar impostos do produto
            if (pisSelecionado == null)
                throw new Exception("Produtoimposto não encontrado");


            //Buscar códigos de barra do produto
            List<ProdutoEan> listaEans = new ProdutoEan().Get(produto, true);

            //Buscar Unidade do produto
            ProdutoUnidade unidadeProduto = new ProdutoUnidade().Get(produto.idProdutoUnidade).FirstOrDefault();

            //Busca Chamada Produto
            ProdutoChamada produtochamada = new ProdutoChamada().GetIdProduto(produto.IdProduto);


            // valorUnitarioLiquido holds the item's freight value and is only used to set vFrete.
            decimal? valorUnitarioLiquido = vendasItens.ValorFrete;

            decimal? vFrete = valorUnitarioLiquido;
            // Negative discounts are clamped to zero; a null discount stays null because comparing
            // null with 0 is false.
            decimal? vDesconto = vendasItens.ValorDesconto < 0 ? 0 : vendasItens.ValorDesconto;
            decimal? vOutro = vendasItens.ValorOutro;
            decimal? vAcrescimo = (vendasItens.ValorAcrescimo ?? 0);
            // A missing CEST record is replaced by an empty one, so cest takes that empty object's
            // CEST value instead of failing.
            if (strCEST == null)
                strCEST = new ProdutoCEST();
            string cest = strCEST == null ? null : strCEST.CEST;
            // vProd is the gross line total with the acréscimo already included, e.g. price 10 ×
            // quantity 3 + acréscimo 2 = 32.
            decimal vProd = (vendasItens.PrecoVenda * vendasItens.Quantidade) + vAcrescimo.GetValueOrDefault();

            //caso estiver definido que é para não calcular acrescimo deve limpar a variavel do calculo.
            if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_MostrarAcrecimo ?? true))
            {
                // Clearing vAcrescimo here leaves vProd unchanged, since vProd was computed above
                // with the acréscimo in it.
                vAcrescimo = 0;
            }
            //caso estiver definido que é para não calcular desconto deve limpar a variavel do calculo.
            if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_MostrarDesconto ?? true))
            {
                // With discounts hidden, the discount is folded into the product total instead of
                // being reported: 32 − 5 = 27, and vDesc becomes 0.
                vProd -= vDesconto.GetValueOrDefault();
                vDesconto = 0;
            }

            // The unit value comes from the final total, so the example gives 27 / 3 = 9; a zero
            // quantity throws DivideByZeroException.
            var vUnidade = vProd / vendasItens.Quantidade;

            string cean = "SEM GTIN";
            // An EAN from the item's ProdutoGrade takes precedence, otherwise the first registered
            // EAN is used, and "SEM GTIN" fills any missing or empty value.
            if (!string.IsNullOrEmpty(vendasItens?.idProdutoGrade))
            {
                var grade = new ProdutoGrade().GetId(vendasItens.idProdutoGrade);
                cean = string.IsNullOrEmpty(grade?.EAN) ? "SEM GTIN" : grade.EAN;
            }
            else
            {
                cean = listaEans != null && listaEans.Count > 0 ? listaEans.FirstOrDefault()?.EAN ?? "SEM GTIN" : "SEM GTIN";
            }

            //busca cfop do item

            int cfop = pisSelecionado.ProdutoCFOPVenda?.CFOP ?? 5102;


            //Buscar Bennecifio fiscal
            String cBeneficio = null;

            //Adicionar codigo beneficios
            if (crt == CRT.RegimeNormal)
            {
                // A benefit code is only looked up for the normal tax regime, and the code "NULO"
                // leaves cBenef null.
                if (!string.IsNullOrEmpty(produto?.idImpostoBeneficio))
                {
                    var cbenef = new ImpostoBeneficio().GetId(produto?.idImpostoBeneficio);
                    if (cbenef != null)
                    {
                        if (cbenef.codigo != "NULO")
                        {
                            cBeneficio = cbenef.codigo;
                        }
                    }
                }
            }

            //caso seja uma venda entre estados se destino a aliquota de icms será buscato na tabela de aliquota interestadual.

            var picmsOriginal = pisSelecionado.ProdutoImposto.ICMS_pICMS;
            // picmsOriginal was saved above because this branch overwrites ICMS_pICMS on the
            // shared profile; the saved rate later becomes the destination rate in ICMSUFDest. A
            // sale counts as interstate only when both states are given and the enum's text
            // differs from uFDest.
            if (uFOrig != null && !string.IsNullOrEmpty(uFDest) && uFOrig.ToString() != uFDest)
            {

                //busca cfop interestadual

                cfop = pisSelecionado.ProdutoCFOPVendaInterestadual?.CFOP ?? 6102;

                // The chosen rate is written into the profile in place, so every later reader of
                // pisSelecionado sees the interstate rate, and the general-table fallback may set
                // it to null when no row matches.
                if (pisSelecionado.ListImpostoAliquotaInterestadual != null && pisSelecionado.ListImpostoAliquotaInterestadual.Any(x => x.UF.Equals(uFDest)))
                {
                    pisSelecionado.ProdutoImposto.ICMS_pICMS = pisSelecionado.ListImpostoAliquotaInterestadual.FirstOrDefault(x => x.UF.Equals(uFDest)).Aliquota;
                }
                else
                {
                    // The general origin/destination table is consulted when the per-product
                    // interstate list is null or has no entry for uFDest.
                    pisSelecionado.ProdutoImposto.ICMS_pICMS = ((OBTETIX.SharedModel.Imposto.AliquotainterestadualModel)new Aliquotainterestadual().GetOrigemDestino(uFOrig.ToString(), uFDest))?.Icms;
                }
            }
            // Copia as propriedades padrões da NFE.
            if (_configServico == null)
            {
                // The service configuration is copied once from the global settings into the
                // static _configServico, and later calls reuse that copy.
                _configServico = new NFe.Utils.ConfiguracaoServico();
                Reflexao.CopiarPropriedades(_configServico, ConfiguracaoSistema._configuracoes.CfgServico);
            }

            // In homologation only item 1 gets the fixed no-fiscal-value description. Commercial
            // and taxable fields share the same quantity, unit, EAN and unit value.
            var prod = new prod()
            {
                nItemPed = vendasItens.nIten,
                //prod
                cProd = produtochamada != null ? produtochamada.Chamada.ToString() : null,//item
                cEAN = cean,
                xProd = _configServico.tpAmb == TipoAmbiente.Homologacao & i == 1 ? "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL" : OBTETIX.Valida.ValidarTratarDescricao.ValidarDescricao(vendasItens.DescricaoProduto),

                NCM = NCM?.NCM, //produto.NCM

                CEST = cest,//produto.CEST
                CFOP = cfop, //PRODUTO.CFOP
                uCom = unidadeProduto?.Unidade ?? "UN",//PRODUTO.UNIDADE
                cEANTrib = cean,    //  PRODUTO.COD. De barras
                uTrib = unidadeProduto?.Unidade ?? "UN",//PRODUTO.UNIDADE
                qTrib = vendasItens.Quantidade,//PRODUTO.QUANTIDADE
                qCom = vendasItens.Quantidade,//PRODUTO.QUANTIDADE
                vUnCom = vUnidade, //PRODUTO.VALOR UNITARIO
                vProd = vProd, //PRODUTO.TOTAL DO ITEM
                vDesc = vDesconto,//item.desconto
                vUnTrib = vUnidade,//vitem.VLRUNITARIO
                indTot = IndicadorTotal.ValorDoItemCompoeTotalNF,
                vFrete = vFrete, //item totalvenda
                vOutro = vOutro,

                cBenef = cBeneficio
            };

            // Line breaks in the product's extra information become spaces and the ends are
            // trimmed, so the field is a single line.
            string infAdProd = string.IsNullOrEmpty(produto.infAdicProd) ? null : produto.infAdicProd.Replace("\n", " ").Replace("\r", " ").Trim();

            var drec = new det()
            {
                nItem = i,
                prod = prod,
                infAdProd = infAdProd
            };

            var _produtoAnp = new ProdutoANP().GetId(produto.idProdutoANP);

            // Fuel data is attached only when the product has an ANP record and the sale,
            // inbound-return or outbound-return CFOP description contains "combustível" after
            // ToLower.
            if (_produtoAnp != null)
            {
                // verificar se CFOP é de combustivel
                if (pisSelecionado?.ProdutoCFOPVenda?.Descricao?.ToLower().Contains("combustível") == true ||
                    pisSelecionado?.ProdutoCFOPDevolucaoEntrada?.Descricao?.ToLower().Contains("combustível") == true ||
                    pisSelecionado?.ProdutoCFOPDevolucaoSaida?.Descricao?.ToLower().Contains("combustível") == true)
                {
                    // The comb group's consumption state is always taken from the emitter's
                    // address.
                    drec.prod.ProdutoEspecifico = new List<ProdutoEspecifico>
                    {
                        new comb
                        {
                            cProdANP = _produtoAnp.CodigoANP,
                            descANP = _produtoAnp.Descricao,
                            UFCons = ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF.GetSiglaUfString()
                        }
                    };


                    // campos obrigatorios por serem gás GLP.

                    if (((comb)drec?.prod?.ProdutoEspecifico?.FirstOrDefault()).cProdANP.Equals("210203001"))
                    {
                        ((comb)drec?.prod?.ProdutoEspecifico?.FirstOrDefault()).pGLP = 100;
                        ((comb)drec?.prod?.ProdutoEspecifico?.FirstOrDefault()).vPart = 10;

                        // For this ANP code, fixed pGLP and vPart values are set and the taxable
                        // unit switches to KG, while the commercial unit stays the product unit.
                        drec.prod.uTrib = "KG";
                    }
                }
            }

            //INICIO------Contrução da tributação estadual icms, CST, Aliquota...
            drec.imposto = new imposto();

            #region ICMSUfDEST

            // The flag tells ObterIcmsBasico whether a destination-state ICMS group was produced
            // for this item.
            bool possuiNotaComplementar = false;

            // The destination-state group is built only when the caller passes the document's
            // infNFe and that document is interstate, to a final consumer who is not an ICMS
            // contributor.
            if (infnfe != null)
            {
                if (infnfe?.ide?.idDest == DestinoOperacao.doInterestadual)
                {
                    if (infnfe?.ide?.indFinal == ConsumidorFinal.cfConsumidorFinal)
                    {
                        if (infnfe?.dest?.indIEDest == indIEDest.NaoContribuinte)
                        {
                            decimal? icmsnovo = null;

                            // The rate is looked up again, per-product first and then the general
                            // origin/destination table; if neither yields a rate, no group is
                            // added and the flag stays false.
                            if (pisSelecionado.ListImpostoAliquotaInterestadual != null && pisSelecionado.ListImpostoAliquotaInterestadual.Any(x => x.UF.Equals(uFDest)))
                            {
                                icmsnovo = pisSelecionado.ListImpostoAliquotaInterestadual.FirstOrDefault(x => x.UF.Equals(uFDest)).Aliquota;
                            }
                            else if (new Aliquotainterestadual().GetOrigemDestino(uFOrig.ToString(), uFDest) is AliquotainterestadualModel impostoInterestadual)
                            {
                                icmsnovo = impostoInterestadual.Icms;
                            }

                            if (icmsnovo != null)
                            {
                                // The product's original rate falls back to 7 when none was
                                // configured.
                                drec.imposto.ICMSUFDest = ObterICMSUFDest(vendasItens, pisSelecionado, icmsnovo, picmsOriginal ?? 7);

                                possuiNotaComplementar = true;
                            }
                        }
                    }
                }
            }

            #endregion ICMSUfDEST

            // Ajustando codigo para diminuir metodo
            drec.imposto.ICMS = new ICMS()
            {
                TipoICMS = ObterIcmsBasico(crt, vendasItens, pisSelecionado, possuiNotaComplementar)
            };


            // PIS and COFINS are built from the same profile and item for every document model.
            drec.imposto.COFINS = new COFINS()
            {
                TipoCOFINS = ObterCofinsBasico(vendasItens, pisSelecionado)
            };

            drec.imposto.PIS = new PIS()
            {
                TipoPIS = ObterPisBasico(vendasItens, pisSelecionado)
            };

            FuncoesXml.ClasseParaXmlString(drec.imposto);

            // //FIM------Contrução da tributação estadual icms, CST, Aliquota...

            // Caso Seja NFE(55) irá preencher o IPI.
            if (modelo == ModeloDocumento.NFe)
            {
                // Caso exista algum CST
                if (!string.IsNullOrEmpty(pisSelecionado?.ProdutoImposto?.IPI_CSTIPI))
                {
                    // IPI appears only on model 55 documents whose profile has an IPI CST, and the
                    // enquadramento code defaults to 999.
                    drec.imposto.IPI = new IPI()
                    {
                        cEnq = pisSelecionado?.ProdutoImposto?.IPI_cEnq ?? 999,
                        TipoIPI = ObterIPIBasico(vendasItens, pisSelecionado)
                    };
                }
            }

            #region ibptax

            decimal totalmunicipal = 0m;
            decimal totalestadual = 0m;
            decimal totalfederal = 0m;

            // CalculoIbpt receives the finished det and fills the three amounts through ref
            // parameters, so it must run after all tax groups are set.
            CalculoIbpt(ref totalmunicipal, ref totalestadual, ref totalfederal, drec);

            // These static totals are never reset here, so they keep accumulating across every
            // item built.
            totalIbptMunicipal += totalmunicipal;
            totalIbptFederal += totalfederal;
            totalIbptEstadual += totalestadual;

            // vTotTrib is the sum of this item's own three IBPT amounts.
            drec.imposto.vTotTrib = totalestadual + totalmunicipal + totalfederal;




            #endregion ibptax

            return drec;
        }


        public static RetornoNfeConsultaProtocolo ConsultaNFePorChave(string chave)
        {
            // Tentativa counts attempts: a communication failure on the first attempt retries
            // once, and a second failure returns null.
            var Tentativa = 1;

            while (true)
            {
                try
                {
                    if (string.IsNullOrEmpty(chave))
                    {
                        return null;
                    }

                    // If removing every "0" from chave.ApenasNumero() leaves nothing, null is
                    // returned without calling the service.
                    if (string.IsNullOrEmpty(chave.ApenasNumero().Replace("0", "")))
                    {
                        return null;
                    }

                    // Each attempt creates a new ServicosNFe from the global service
                    // configuration.
                    var _Retorno = new ServicosNFe(ConfiguracaoSistema._configuracoes.CfgServico)
                        .NfeConsultaProtocolo(chave);

                    return _Retorno;
                }
                catch (ComunicacaoException e)
                {
                    Tentativa++;
                    // On the first failure Tentativa becomes 2 and the loop repeats; on the second
                    // it becomes 3 and the code falls through to the warning.
                    if (Tentativa <= 2)
                    {
                        continue;
                    }

                    LogPdv.Instance.Warn(e);
                    return null;
                }
                catch (Exception e)
                {
                    // Any other error is logged and also gives null, so callers cannot tell a
                    // failed query from an empty key.
                    LogPdv.Instance.Error(e);
                    return null;
                }
            }
        }



        private static NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSUFDest ObterICMSUFDest(VendasItens vendasiten, ProdutoImpostoSelecionado impostoselecionado, decimal? icmsDest, decimal picmsOriginal)
        {
            // The base uses the raw item fields, not GetDetalhe's vProd, so the discount is always
            // subtracted. For example, price 100 × quantity 2 = 200, minus discount 10 plus
            // freight 10, gives a base of 200.
            decimal totalnota = vendasiten.PrecoVenda * vendasiten.Quantidade;
            decimal baseCalculo = ((totalnota - (vendasiten.ValorDesconto ?? 0)) + (vendasiten.ValorOutro ?? 0) + (vendasiten.ValorIpi ?? 0) + (vendasiten.ValorAcrescimo ?? 0)) + (vendasiten.ValorFrete ?? 0);

            // The destination share is the rate difference applied to the base: (18 − 12) × 200 /
            // 100 = 12. A negative difference is floored at 0.
            decimal valorIcmsDest = ((picmsOriginal - (icmsDest ?? 0)) * baseCalculo / 100);

            if (valorIcmsDest < 0)
            {
                valorIcmsDest = 0;
            }

            // The whole difference goes to the destination state (pICMSInterPart 100, vICMSUFRemet
            // 0). FCP uses the same base with the profile's pFCP, e.g. 2% of 200 = 4.
            var icms = new ICMSUFDest()
            {
                vBCUFDest = baseCalculo,
                pICMSUFDest = picmsOriginal,
                pICMSInter = icmsDest ?? 7,
                pICMSInterPart = 100,
                vBCFCPUFDest = baseCalculo,
                pFCPUFDest = impostoselecionado?.ProdutoImposto?.pFCP ?? 0,
                vFCPUFDest = baseCalculo * (impostoselecionado?.ProdutoImposto?.pFCP ?? 0) / 100,
                vICMSUFDest = valorIcmsDest,
                vICMSUFRemet = 0,
            };

            return icms;
        }
    }
}
