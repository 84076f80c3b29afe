/*
 * Maps invoice product items between several shapes: NFe `det` items, the local `ProdutosNotas`
 * row, manual-invoice items (`NFeAvulsaNFeProcItens`), complement items and stock-count view
 * models. Importing an NFe runs `ParseListaDetParaListaProdutosNotas`, which calls
 * `ParseDetParaProdutoNota` once per item. That method calls `ReiniciarVariaveis` and then the
 * private `Preencher` methods, which write the item's tax values into shared instance fields. It
 * then copies those fields into a new row. The static methods build rows from a product picked in
 * the UI or copy between item types, and the `PegarDescricao` helpers turn tax code names into
 * display labels.
 */
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ComplementoICMS;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelContagem;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.SharedModel.Contagem.ViewModels;
using OBTETIX.TelaEspera;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace OBTETIX.Model.Produto.Service
{
    /// <summary>
    /// Only the NFe import path reads and writes the instance fields. The static methods work only
    /// on their arguments and never touch that state.
    /// </summary>
    public class ProdutoService
    {
        /// <summary>
        /// Scratch fields for one NFe item at a time. The `Preencher` methods write them,
        /// `ParseDetParaProdutoNota` copies them into the new row, and `ReiniciarVariaveis` clears
        /// them before the next item. Because they are shared, calls on one instance must not
        /// overlap.
        /// </summary>
        private string csosn;
        private string orig;
        private string modBC;
        private decimal? pCredSN;
        private decimal? vCredICMSSN;
        private string cstIcms;
        private decimal? pIcms;
        private decimal? vIcms;
        private decimal? vBcIcms;
        private decimal? pRedBc;
        private decimal? vIcmsDeson;
        private MotivoDesoneracaoIcms? motDesIcms;
        private decimal? vIcmsOp;
        private decimal? pDif;
        private decimal? vIcmsDif;
        private string modBCST;
        private decimal? pST;
        private decimal? pRedBcst;
        private decimal? vBcSTIcms;
        private decimal? vIcmsSt;
        private decimal? pMVAST;
        private decimal? vBcStRet;
        private decimal? vIcmsStRet;
        private decimal? vBcStDest;
        private decimal? vIcmsStDest;
        private decimal? pRedBCEfet;
        private decimal? vBcEfet;
        private decimal? pIcmsEfet;
        private decimal? vIcmsEfet;
        private decimal? vIcmsSubstituto;
        private decimal? vBCFCP;
        private decimal? pFCP;
        private decimal? vFCP;
        private decimal? vBCFCPST;
        private decimal? pFCPST;
        private decimal? vFCPST;
        private decimal? vBCFCPSTRet;
        private decimal? pFCPSTRet;
        private decimal? vFCPSTRet;
        /// <summary>
        /// These COFINS values are non-nullable. After a reset, an item with no matching COFINS
        /// group gets 0 for base, rate and value and an empty CST string, not null.
        /// </summary>
        private string CstCofins;
        private decimal pCofins;
        private decimal vCofins;
        private decimal vBcCofins;
        private string CstIpi;
        private int? cEnqIpi;
        private decimal? vIpi;
        private decimal? vBCIpi;
        private decimal? pIpi;
        private string CstPis;
        private decimal? vBcPis;
        private decimal? pPis;
        private decimal? qBcProd;
        private decimal? vAliqProd;
        private decimal? vPis;
        private decimal? pBcOp;
        /// <summary>
        /// Each list is handed to the resulting row by reference. The reset replaces the list with
        /// null instead of clearing it, so rows already returned keep their own list.
        /// </summary>
        private List<med> listaMed;
        private List<arma> listaArma;
        private List<comb> listaComb;
        private List<rastro> listaRastro;

        /// <summary>
        /// Converts every item of an imported NFe in order, sharing this instance's scratch fields
        /// across the calls. A null input gives an empty list. Items that fail to convert are left
        /// out, so the result can be shorter than `listaDet`.
        /// </summary>
        public List<ModelNoBD.ProdutosNotas> ParseListaDetParaListaProdutosNotas(List<det> listaDet)
        {
            var produtoNotas = new List<ModelNoBD.ProdutosNotas>();
            if (listaDet != null)
            {
                foreach (var det in listaDet)
                {
                    // Updates the wait screen with each product's description so the user sees
                    // progress through long invoices. A `det` with a null `prod` throws here,
                    // outside the per-item try block.
                    TelaEspera.TelaEspera.DefinirMensagem("Importando produto", det.prod.xProd);

                    // `ParseDetParaProdutoNota` returns null after logging any failure. That item
                    // is skipped instead of aborting the whole import.
                    var prodNota = ParseDetParaProdutoNota(det);
                    if (prodNota != null)
                    {
                        prodNota.NItem = det.nItem;
                        produtoNotas.Add(prodNota);
                    }
                }
            }
            return produtoNotas;
        }

        /// <summary>
        /// Builds one row from an NFe item in two phases. First the tax helpers fill the scratch
        /// fields from whichever ICMS, PIS, COFINS and IPI group types the item carries. Then a
        /// single initializer copies those fields and the `prod` values into a new `ProdutosNotas`.
        /// Any exception is logged and turns into a null result.
        /// </summary>
        public ModelNoBD.ProdutosNotas ParseDetParaProdutoNota(NFe.Classes.Informacoes.Detalhe.det det)
        {
            try
            {
                // The reset must come first. Each tax helper writes only the fields its group
                // carries, so without it a CST-00 item following a CST-10 item would keep the
                // previous item's ST values.
                ReiniciarVariaveis();
                preencherIcms(det);
                PreencherPis(det);
                PreencherCofins(det);
                PreencherIpi(det);
                PreencherProdutoEspecífico(det);
                PreencherRastro(det);

                // A null `cEAN` or the literal "SEM GTIN" becomes an empty EAN. `ValorTotal` is
                // `vProd` minus the discount: `vProd` 100.00 with `vDesc` 5.00 gives 95.00. Both
                // unit prices are rounded to two decimals, while `Qtd`, `QtdNota` and
                // `QtdSemFracao` all start at `qCom`. The descriptions come from the code names
                // now held in the fields. `CSTIPI`'s label is looked up in the same two-digit
                // table used for PIS and COFINS.
                ModelNoBD.ProdutosNotas prodNota = new ModelNoBD.ProdutosNotas
                {
                    NItem = det?.nItem ?? 0,
                    NItemPed = det?.prod.nItemPed ?? 0,
                    CProd = det?.prod?.cProd,
                    CodigoProduto = det?.prod?.cProd,
                    DescricaoProduto = det?.prod?.xProd,
                    EAN = (det?.prod?.cEAN ?? "SEM GTIN") == "SEM GTIN" ? string.Empty : det.prod.cEAN,
                    NCM = det?.prod?.NCM,
                    CEST = det?.prod?.CEST,
                    CBenef = det?.prod?.cBenef,
                    CFOP = det.prod.CFOP,
                    Unid = det.prod.uCom,
                    Qtd = det.prod.qCom,
                    QtdNota = det.prod.qCom,
                    QtdSemFracao = det.prod.qCom,
                    ValorUnitarioSemFracao = NFe.Classes.Valor.Arredondar(det.prod.vUnCom, 2),
                    ValorUnitario = NFe.Classes.Valor.Arredondar(det.prod.vUnCom, 2),
                    ValorDesconto = det.prod.vDesc ?? 0,
                    ValorDescontoNota = det.prod.vDesc ?? 0,
                    ValorTotal = det.prod.vProd - (det?.prod?.vDesc ?? 0),
                    ValorTotalTributos = det.imposto.vTotTrib ?? 0,
                    ValorFrete = det.prod.vFrete ?? 0,
                    ValorOutro = det.prod.vOutro ?? 0,
                    Orig = orig,
                    DescricaoOrig = PegarDescricaoOrigemMercadoria(orig),
                    pCredSN = pCredSN,
                    vCredICMSSN = vCredICMSSN,
                    CSOSN = csosn,
                    DescricaoCSOSN = PegarDescricaoCSOSN(csosn),
                    CSTICMS = cstIcms,
                    DescricaoCSTICMS = PegarDescricaoCSTICMS(cstIcms),
                    modBC = modBC,
                    vBCIcms = vBcIcms,
                    pIcms = pIcms,
                    vIcms = vIcms,
                    pRedBC = pRedBc,
                    vIcmsDeson = vIcmsDeson,
                    motDesICMS = motDesIcms,
                    vIcmsOp = vIcmsOp,
                    pDif = pDif,
                    vIcmsDif = vIcmsDif,
                    modBCST = modBCST,
                    vBCIcmsST = vBcSTIcms,
                    pIcmsST = pST,
                    vST = vIcmsSt,
                    pRedBCST = pRedBcst,
                    pMVAST = pMVAST,
                    vBCSTRet = vBcStRet,
                    vIcmsStRet = vIcmsStRet,
                    vBcStDest = vBcStDest,
                    vIcmsStDest = vIcmsStDest,
                    pRedBCEfet = pRedBCEfet,
                    vBcEfet = vBcEfet,
                    pIcmsEfet = pIcmsEfet,
                    vIcmsEfet = vIcmsEfet,
                    vIcmsSubstituto = vIcmsSubstituto,
                    CSTIPI = CstIpi,
                    cEnq = cEnqIpi,
                    DescricaoCSTIPI = PegarDescricaoCstPisCofins(CstIpi),
                    vBCIPI = vBCIpi,
                    pIPI = pIpi,
                    vIPI = vIpi,
                    CSTPIS = CstPis,
                    DescricaoCSTPIS = PegarDescricaoCstPisCofins(CstPis),
                    vBCPIS = vBcPis,
                    pPIS = pPis,
                    vPIS = vPis,
                    CSTCofins = CstCofins,
                    DescricaoCSTCofins = PegarDescricaoCstPisCofins(CstCofins),
                    vBCCOFINS = vBcCofins,
                    pCOFINS = pCofins,
                    vCOFINS = vCofins,
                    vBCFCP = vBCFCP,
                    pFCP = pFCP,
                    vFCP = vFCP,
                    vBCFCPST = vBCFCPST,
                    pFCPST = pFCPST,
                    vFCPST = vFCPST,
                    vBCFCPSTRet = vBCFCPSTRet,
                    pFCPSTRet = pFCPSTRet,
                    vFCPSTRet = vFCPSTRet,
                    vAliqProd = vAliqProd,
                    qBcProd = qBcProd,
                    PBcOp = pBcOp,

                    Lotes = listaRastro,
                    Medicamento = listaMed,
                    Arma = listaArma,
                    Comb = listaComb,
                };

                return prodNota;
            }
            catch(Exception ex)
            {
                // Any failure in the helpers or the initializer, such as a `det` without `prod` or
                // `imposto`, ends here. The caller sees only null.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Transforma um produto selecionado em produto notas
        /// </summary>
        /// <param name="prodSelecionado"></param>
        /// <returns></returns>
        public static ModelNoBD.ProdutosNotas ParseProdSelecionadoParaProdutosNotas(ProdutoSelecionado prodSelecionado)
        {
            // Builds a one-unit row for a product picked by the user, using the product's
            // registered tax settings instead of invoice values. Only rates, CSTs and modes are
            // copied; bases and tax amounts are not computed here. Exceptions are logged and
            // rethrown as a plain `Exception` carrying only the original message.
            try
            {
                string eanSelecionado = string.Empty;
                // Without a grade, the first registered EAN is used; with a grade, the grade's own
                // EAN. Either one falls back to "SEM GTIN" when missing or empty. Unlike the
                // import path, this keeps "SEM GTIN" as the EAN value.
                if (prodSelecionado.ProdutoGradeEntrada == null)
                    eanSelecionado = (string.IsNullOrEmpty(prodSelecionado?.ProdutoEan?.FirstOrDefault()?.EAN) ? ("SEM GTIN") : prodSelecionado.ProdutoEan?.FirstOrDefault().EAN) ?? ("SEM GTIN");
                else
                    eanSelecionado = (string.IsNullOrEmpty(prodSelecionado?.ProdutoGradeEntrada?.EAN) ? ("SEM GTIN") : prodSelecionado?.ProdutoGradeEntrada?.EAN) ?? ("SEM GTIN");

                // The product id and call code are turned into strings. When `ProdutoChamada` is
                // null, `CProd` and `CodigoProduto` stay null.
                var prodNota = new ModelNoBD.ProdutosNotas
                {
                    IdProdutoGrade = prodSelecionado?.GradeSelecionada?.idProdutoGrade,
                    IdProduto = prodSelecionado.Produto?.IdProduto.ToString(),
                    CProd = prodSelecionado?.ProdutoChamada?.Chamada.ToString(),
                    CodigoProduto = prodSelecionado?.ProdutoChamada?.Chamada.ToString(),
                    DescricaoProduto = prodSelecionado?.Produto?.Descricao,
                    EAN = eanSelecionado,
                    NCM = prodSelecionado.ProdutoNCM?.NCM,
                    CEST = prodSelecionado.ProdutoCEST?.CEST,
                    CBenef = prodSelecionado.ImpostoBeneficio?.codigo,
                };

                // Clears benefit codes meant as "none": "NULO" in any letter case, or any code
                // containing "SEM" once uppercased, becomes an empty string.
                if ((prodNota.CBenef?.ToUpper().Equals("NULO") ?? false) || (prodNota.CBenef?.ToUpper().Contains("SEM") ?? false))
                    prodNota.CBenef = string.Empty;

                // `ProdutoImpostoSelecionado` is read without a null check, so a product with no
                // selected tax setting throws here. A missing entry CFOP becomes 0.
                prodNota.CFOP = prodSelecionado.ProdutoImpostoSelecionado.ProdutoCFOPEntrada?.CFOP ?? 0;
                prodNota.Unid = prodSelecionado.ProdutoUnidade?.Unidade;

                // A fraction factor of zero, a negative one or a missing one is forced to 1 on the
                // caller's `Produto` object itself. This keeps the division below from failing or
                // flipping the sign.
                if (prodSelecionado.Produto != null && (prodSelecionado.Produto?.Fracionado ?? 0) <= 0)
                    prodSelecionado.Produto.Fracionado = 1;

                // New rows always start with one unit; `ValorTotal` below depends on this.
                prodNota.Qtd = 1;
                prodNota.QtdSemFracao = 1;
                prodNota.Fracionado = prodSelecionado.Produto?.Fracionado ?? 1;

                if (prodSelecionado?.ProdutoGradeEntrada != null)
                {
                    // The cost price is preferred, with the purchase price as fallback and 0 if
                    // both are null. Only the grade branch divides by the fraction factor: a cost
                    // of 120.00 with `Fracionado` 12 gives `ValorUnitario` 10.00, while
                    // `ValorUnitarioSemFracao` stays 120.00.
                    prodNota.ValorUnitario = prodSelecionado.ProdutoGradeEntrada?.PrecoCusto ?? prodSelecionado.ProdutoGradeEntrada?.PrecoCompra ?? 0;
                    prodNota.ValorUnitarioSemFracao = prodSelecionado.ProdutoGradeEntrada?.PrecoCusto ?? prodSelecionado.ProdutoGradeEntrada?.PrecoCompra ?? 0;
                    prodNota.ValorUnitario /= prodNota.Fracionado;
                }
                else
                {
                    // Without a grade, both unit prices keep the undivided cost, whatever the
                    // fraction factor is.
                    prodNota.ValorUnitario = prodSelecionado.ProdutoPreco?.PrecoCusto ?? prodSelecionado.ProdutoPreco?.PrecoCompra ?? 0;
                    prodNota.ValorUnitarioSemFracao = prodSelecionado.ProdutoPreco?.PrecoCusto ?? prodSelecionado.ProdutoPreco?.PrecoCompra ?? 0;
                }

                // With `Qtd` fixed at 1, the total equals the unit price just chosen.
                prodNota.ValorTotal = prodNota.Qtd * prodNota.ValorUnitario;

                #region Impostos
                // The origin and its label come from the product's tax setting; an unknown or null
                // origin gives an empty label.
                prodNota.Orig = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_OrigemMercadoria;
                prodNota.DescricaoOrig = PegarDescricaoOrigemMercadoria(prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_OrigemMercadoria);
                prodNota.pDesoneracao = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.AliquotaDesoneracao;

                prodNota.CSOSN = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms;
                prodNota.DescricaoCSOSN = PegarDescricaoCSOSN(prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms);
                prodNota.CSTICMS = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csticms;
                prodNota.DescricaoCSTICMS = PegarDescricaoCSTICMS(prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csticms);
                prodNota.modBC = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_modICMS;
                prodNota.pIcms = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS;

                prodNota.pRedBC = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_redBCICMS;
                // The desoneration reason is always set to "other" here, whatever the tax setting
                // holds.
                prodNota.motDesICMS = MotivoDesoneracaoIcms.MdiOutros;
                prodNota.pCredSN = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pCredSN;
                prodNota.pDif = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pDif;
                prodNota.pIcmsST = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMSST;
                prodNota.modBCST = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_modBCST;
                prodNota.pRedBCST = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pRedBCST;
                prodNota.pMVAST = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pMVAST;
                prodNota.pFCP = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.pFCP;

                prodNota.CSTPIS = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.PIS_CSTPIS;
                // The PIS rate falls back to 0 while the other rates may stay null.
                prodNota.pPIS = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.PIS_pPIS ?? 0;
                prodNota.CSTCofins = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.COFINS_CSTCOFINS;
                prodNota.pCOFINS = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.COFINS_pCOFINS;
                prodNota.CSTIPI = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.IPI_CSTIPI;
                prodNota.pIPI = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.IPI_pIPI;

                // Keeps the source selection on the row so later steps can reach the full product
                // data.
                prodNota.ProdutoSelecionado = prodSelecionado;
                #endregion

                return prodNota;
            }
            catch (Exception ex)
            {
                // Logging happens before the rethrow, so the stack trace survives only in the log.
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Transforma produto selecionado em NFeAvulsaNFeProcItens
        /// </summary>
        /// <param name="prodSelecionado"></param>
        /// <returns></returns>
        public static NFeAvulsaNFeProcItens ParseProdSelecionadoParaNFeAvulsaNFeProcItens(ProdutoSelecionado prodSelecionado)
        {
            // Builds a manual-invoice item from a picked product, taking quantity, sale price and
            // discount from the selection and rates and codes from its tax setting. `VTotal`
            // starts at 0. Failures are logged and rethrown as a plain `Exception` with the
            // original message.
            try
            {
                string eanSelecionado = String.Empty, descricaoProdutoSelecionado = String.Empty;
                // This instance is created only to format the grade's description suffix below.
                GradeSelecionada grade = new GradeSelecionada();

                if (prodSelecionado.ProdutoGradeEntrada == null)
                {
                    eanSelecionado = (String.IsNullOrEmpty(prodSelecionado?.ProdutoEan?.FirstOrDefault()?.EAN) ? ("SEM GTIN") : prodSelecionado.ProdutoEan?.FirstOrDefault().EAN) ?? ("SEM GTIN");
                    // `Produto` is read without a null check in both branches, so a selection
                    // without a product throws.
                    descricaoProdutoSelecionado = prodSelecionado.Produto.Descricao;
                }
                else
                {
                    eanSelecionado = (String.IsNullOrEmpty(prodSelecionado?.ProdutoGradeEntrada?.EAN) ? ("SEM GTIN") : prodSelecionado?.ProdutoGradeEntrada?.EAN) ?? ("SEM GTIN");
                    // With a grade, the grade description is appended after a space, for example
                    // "Shirt" plus its grade text.
                    descricaoProdutoSelecionado = $"{prodSelecionado.Produto.Descricao} {grade.GetDescricao(prodSelecionado.ProdutoGradeEntrada)}";
                }

                var impostoBeneficio = String.Empty;

                // Here only an exact, case-sensitive "NULO" is cleared. When `ImpostoBeneficio` is
                // null, the comparison is true and `CBenef` becomes null, not empty.
                if (prodSelecionado.ImpostoBeneficio?.codigo != "NULO")
                    impostoBeneficio = prodSelecionado.ImpostoBeneficio?.codigo;

                // A quantity of 0 becomes 1. The desoneration reason goes through `Enum.Parse`,
                // which accepts a member name or numeric text, and defaults to "other"; text that
                // matches neither throws into the catch. The ICMS unit value (pauta) defaults to 0
                // when the product has none.
                var prodNotaAvulsa = new NFeAvulsaNFeProcItens
                {
                    #region Geral
                    CProd = prodSelecionado.ProdutoChamada?.Chamada.ToString(),
                    IdProduto = prodSelecionado.Produto.IdProduto,
                    idProdutoGrade = prodSelecionado?.GradeSelecionada?.idProdutoGrade,
                    Descricao = descricaoProdutoSelecionado,
                    EAN = eanSelecionado,
                    NCM = prodSelecionado.ProdutoNCM?.NCM,
                    CEST = prodSelecionado.ProdutoCEST?.CEST,
                    CBenef = impostoBeneficio,
                    Cfop = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoCFOPEntrada?.CFOP ?? 0,
                    Unid = prodSelecionado.ProdutoUnidade?.Unidade,
                    Qtd = prodSelecionado.Quantidade.Equals(0) ? 1 : prodSelecionado.Quantidade,
                    VUnit = prodSelecionado.PrecoDeVenda,
                    VDesc = prodSelecionado.ValorDesconto,
                    VTotal = 0,
                    Orig = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_OrigemMercadoria,
                    PDesoneracao = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.AliquotaDesoneracao,
                    VPauta = prodSelecionado?.Produto?.ICMS_ValorPauta ?? 0,
                    #endregion


                    #region Impostos
                    Csosn = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms,
                    CstIcms = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csticms,
                    ModBc = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_modICMS,
                    PIcms = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS,
                    PRedBc = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_redBCICMS,
                    MotIcmsDeson = (int)Enum.Parse(typeof(MotivoDesoneracaoIcms), prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.MotivoDesoneracao?.ToString() ?? MotivoDesoneracaoIcms.MdiOutros.ToString()),
                    PCredSn = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pCredSN,
                    PDif = prodSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pDif,
                    PIcmsSt = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMSST,
                    ModBcSt = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_modBCST,
                    PRedBcSt = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pRedBCST,
                    PMvaSt = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pMVAST,
                    PFcp = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.pFCP,
                    PFcpSt = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.FCPST,

                    CstPis = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.PIS_CSTPIS,
                    PPis = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.PIS_pPIS ?? 0,

                    CstCofins = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.COFINS_CSTCOFINS,
                    PCofins = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.COFINS_pCOFINS,

                    CstIpi = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.IPI_CSTIPI,
                    PIpi = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.IPI_pIPI,
                    cEnqIpi = prodSelecionado.ProdutoImpostoSelecionado?.ProdutoImposto?.IPI_cEnq,
                    #endregion

                    ProdutoSelecionado = prodSelecionado
                };

                // Products with ANP data get a single fuel entry holding only the ANP code and
                // description; other products leave `Comb` untouched.
                if (prodSelecionado.ProdutoAnP != null)
                {
                    prodNotaAvulsa.Comb = new List<comb>
                    {
                        new comb
                        {
                            cProdANP = prodSelecionado.ProdutoAnP.CodigoANP,
                            descANP = prodSelecionado.ProdutoAnP.Descricao,
                        }
                    };
                }

                return prodNotaAvulsa;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Transforma um Det de NFe em Produto Selecionado
        /// </summary>
        /// <param name="det"></param>
        /// <param name="fornecedor"></param>
        /// <returns></returns>
        public ModelNoBD.ProdutoSelecionado DetProdParaProdelecionado(det det, ModelNoBD.FornecedorSelecionado fornecedor)
        {
            // Turns an incoming NFe item into a new, unsaved product selection so it can be
            // registered. The product, price, stock and EAN objects carry null ids, while supplier
            // code and EAN records reuse existing ids when found. Failures are logged and rethrown
            // with only the message.
            try
            {
                // The description joins the supplier's name and code, for example "Parafuso 6mm"
                // and "A12" become "Parafuso 6mm A12". This keeps items with the same name but
                // different codes apart.
                var produto = new Produto
                {
                    DataCadastro = DateTime.Now,
                    Descricao = $"{det.prod.xProd} {det.prod.cProd}",
                    idFabricante = null,
                    idGrupo = null,
                    idSubGrupo = null,
                    idProdutoUnidade = null,
                    Inativo = false,
                    IdProduto = null
                };
                // Purchase price is the invoice unit price, while cost is the line total over the
                // quantity: `vProd` 50.00 and `qCom` 4 give 12.50. A zero quantity throws a
                // `DivideByZeroException` into the catch. Both rows use the currently selected
                // company.
                var produtoPreco = new ProdutoPreco
                {
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    PrecoCompra = det.prod.vUnCom,
                    PrecoCusto = det.prod.vProd / det.prod.qCom,
                    PrecoVenda = 0
                };
                // Stock starts at the invoice quantity.
                var produtoQtd = new ProdutoQtd()
                {
                    DataMovimentacao = DateTime.Now,
                    IdProduto = null,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdProdutoQtd = null,
                    Qtd = det.prod.qCom,
                };

                var prodSelecionado = new ModelNoBD.ProdutoSelecionado
                {
                    Produto = produto,
                    detProdutoNFe = det,
                    ProdutoPreco = produtoPreco,
                    produtoQtd = produtoQtd
                };

                // Looks up whether this supplier code is already stored for the supplier; if
                // found, its id is carried into the new record, otherwise the id stays null.
                var codigoFornecedorbd = new CodigosFornecedor().GetFornecedorCodigo(fornecedor.pessoaFornecedor.IdFornecedor, det.prod.cProd, false);

                var codFornecedor = new CodigosFornecedor
                {
                    idCodigosFornecedor = codigoFornecedorbd?.idCodigosFornecedor,
                    idFornecedor = fornecedor.pessoaFornecedor.IdFornecedor,
                    Codigo = det.prod.cProd
                };
                prodSelecionado.CodigosFornecedor = new List<CodigosFornecedor> { codFornecedor };

                // EANs are recorded only when present and not "SEM GTIN"; an already stored EAN
                // keeps its id.
                if (!string.IsNullOrEmpty(det?.prod?.cEAN) && det.prod.cEAN != "SEM GTIN")
                {
                    var ean = new ProdutoEan().GetEan(det?.prod?.cEAN, false);

                    if (!string.IsNullOrEmpty(det?.prod?.cEAN))
                    {
                        var ProdEan = new ProdutoEan
                        {
                            IdProdutoEan = ean?.IdProdutoEan,
                            EAN = det.prod.cEAN,
                            IdProduto = null,
                            Inativo = false
                        };
                        prodSelecionado.ProdutoEan = new List<ProdutoEan> { ProdEan };
                    }
                }

                // The raw item number, code and name are kept next to the built objects so the
                // selection can be matched back to its invoice line.
                prodSelecionado.nIten = det.nItem;
                prodSelecionado.cProd = det.prod.cProd;
                prodSelecionado.xProd = det.prod.xProd;

                return prodSelecionado;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Transforma um NFeAvulsaNFeProcItens em ProdutosNotas
        /// </summary>
        /// <param name="prodNFeAvulsa"></param>
        /// <returns></returns>
        public static ModelNoBD.ProdutosNotas ParseNFeAvulsaNFeProcItensParaProdutosNotas(NFeAvulsaNFeProcItens prodNFeAvulsa)
        {
            // Copies a manual-invoice item into a `ProdutosNotas` row field by field, adding the
            // tax code labels. Values not carried by the item, such as PIS and COFINS bases and
            // amounts, stay at the row's defaults. Any exception is logged and yields null.
            try
            {
                // Null CFOP, other-costs and freight values become 0. The stored integer
                // desoneration reason is cast back to the enum. Decimal places come from the
                // selected product's unit, or 0 when unknown.
                ModelNoBD.ProdutosNotas prodNota = new ModelNoBD.ProdutosNotas
                {
                    NItem = prodNFeAvulsa.NItem,
                    IdProduto = prodNFeAvulsa.IdProduto,
                    IdProdutoGrade = prodNFeAvulsa.ProdutoSelecionado?.ProdutoGradeEntrada?.idProdutoGrade,
                    CProd = prodNFeAvulsa.CProd,
                    CodigoProduto = prodNFeAvulsa.CProd,
                    DescricaoProduto = prodNFeAvulsa.Descricao,
                    EAN = prodNFeAvulsa.EAN,
                    NCM = prodNFeAvulsa.NCM,
                    CEST = prodNFeAvulsa.CEST,
                    CBenef = prodNFeAvulsa.CBenef,
                    CFOP = prodNFeAvulsa.Cfop ?? 0,
                    Unid = prodNFeAvulsa.Unid,
                    Qtd = prodNFeAvulsa.Qtd,
                    ValorUnitario = prodNFeAvulsa.VUnit,
                    ValorDesconto = prodNFeAvulsa.VDesc,
                    ValorTotal = prodNFeAvulsa.VTotal,
                    ValorOutro = prodNFeAvulsa.VOutro ?? 0,
                    ValorFrete = prodNFeAvulsa.VFrete ?? 0,

                    Orig = prodNFeAvulsa.Orig,
                    DescricaoOrig = PegarDescricaoOrigemMercadoria(prodNFeAvulsa.Orig),
                    pDesoneracao = prodNFeAvulsa.PDesoneracao,
                    vPauta = prodNFeAvulsa.VPauta,
                    CSOSN = prodNFeAvulsa.Csosn,
                    DescricaoCSOSN = PegarDescricaoCSOSN(prodNFeAvulsa.Csosn),
                    CSTICMS = prodNFeAvulsa.CstIcms,
                    DescricaoCSTICMS = PegarDescricaoCSTICMS(prodNFeAvulsa.CstIcms),
                    modBC = prodNFeAvulsa.ModBc,
                    pIcms = prodNFeAvulsa.PIcms,
                    pRedBC = prodNFeAvulsa.PRedBc,
                    motDesICMS = (MotivoDesoneracaoIcms?)prodNFeAvulsa.MotIcmsDeson,
                    pCredSN = prodNFeAvulsa.PCredSn,
                    pDif = prodNFeAvulsa.PDif,
                    pIcmsST = prodNFeAvulsa.PIcmsSt,
                    modBCST = prodNFeAvulsa.ModBcSt,
                    pRedBCST = prodNFeAvulsa.PRedBcSt,
                    pMVAST = prodNFeAvulsa.PMvaSt,
                    pFCP = prodNFeAvulsa.PFcp,
                    pFCPST = prodNFeAvulsa.PFcpSt,

                    CSTPIS = prodNFeAvulsa.CstPis,
                    pPIS = prodNFeAvulsa.PPis,

                    CSTCofins = prodNFeAvulsa.CstCofins,
                    pCOFINS = prodNFeAvulsa.PCofins,

                    CSTIPI = prodNFeAvulsa.CstIpi,
                    pIPI = prodNFeAvulsa.PIpi,
                    cEnq = prodNFeAvulsa.cEnqIpi,

                    Comb = prodNFeAvulsa.Comb,
                    ProdutoSelecionado = prodNFeAvulsa.ProdutoSelecionado ?? null,
                    NItemPed = prodNFeAvulsa.nItemPed,
                    CasasDecimais = prodNFeAvulsa.ProdutoSelecionado?.ProdutoUnidade?.CasasDecimais ?? 0,
                    xPed = prodNFeAvulsa.xPed,
                };

                return prodNota;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Transforma uma ProdutoNota em NFeAvuslaNFeProcItem
        /// </summary>
        /// <param name="prodNota"></param>
        /// <returns></returns>
        public static NFeAvulsaNFeProcItens ParseProdNotasParaNFeAvulsaItem(NFeAvulsaNFeProcItens NFeAvulsaItem, ModelNoBD.ProdutosNotas prodNota)
        {
            // Writes a row's values onto the `NFeAvulsaItem` passed in and returns that same
            // instance. Properties not listed, such as freight or the product id, keep whatever
            // the target already held. On failure it logs and returns null, for example when
            // either argument is null.
            try
            {
                NFeAvulsaItem.NItem = prodNota.NItem;
                NFeAvulsaItem.CProd = prodNota.CProd;
                NFeAvulsaItem.Descricao = prodNota.DescricaoProduto;
                NFeAvulsaItem.EAN = prodNota.EAN;
                NFeAvulsaItem.NCM = prodNota.NCM;
                NFeAvulsaItem.CEST = prodNota.CEST;
                NFeAvulsaItem.CBenef = prodNota.CBenef;
                NFeAvulsaItem.Cfop = prodNota.CFOP;
                NFeAvulsaItem.Unid = prodNota.Unid;
                NFeAvulsaItem.Qtd = prodNota.Qtd;
                NFeAvulsaItem.VUnit = prodNota.ValorUnitario;
                NFeAvulsaItem.VDesc = prodNota.ValorDesconto;
                NFeAvulsaItem.VTotal = prodNota.ValorTotal;

                NFeAvulsaItem.Orig = prodNota.Orig;
                NFeAvulsaItem.VPauta = prodNota.vPauta;
                NFeAvulsaItem.PDesoneracao = prodNota.pDesoneracao;
                NFeAvulsaItem.Csosn = prodNota.CSOSN;
                NFeAvulsaItem.CstIcms = prodNota.CSTICMS;
                NFeAvulsaItem.ModBc = prodNota.modBC;
                NFeAvulsaItem.PIcms = prodNota.pIcms;
                NFeAvulsaItem.PRedBc = prodNota.pRedBC;
                // The enum reason is stored as its integer value; null stays null.
                NFeAvulsaItem.MotIcmsDeson = (int?)prodNota.motDesICMS;
                NFeAvulsaItem.PCredSn = prodNota.pCredSN;
                NFeAvulsaItem.PDif = prodNota.pDif;
                NFeAvulsaItem.PIcmsSt = prodNota.pIcmsST;
                NFeAvulsaItem.ModBcSt = prodNota.modBCST;
                NFeAvulsaItem.PRedBcSt = prodNota.pRedBCST;
                NFeAvulsaItem.PMvaSt = prodNota.pMVAST;
                NFeAvulsaItem.PFcp = prodNota.pFCP;
                NFeAvulsaItem.PFcpSt = prodNota.pFCPST;

                NFeAvulsaItem.CstPis = prodNota.CSTPIS;
                NFeAvulsaItem.PPis = prodNota.pPIS;

                NFeAvulsaItem.CstCofins = prodNota.CSTCofins;
                NFeAvulsaItem.PCofins = prodNota.pCOFINS;

                NFeAvulsaItem.CstIpi = prodNota.CSTIPI;
                NFeAvulsaItem.PIpi = prodNota.pIPI;
                NFeAvulsaItem.cEnqIpi = prodNota.cEnq;

                // Fuel data and the source selection are passed by reference, not copied.
                NFeAvulsaItem.Comb = prodNota.Comb;
                NFeAvulsaItem.ProdutoSelecionado = prodNota.ProdutoSelecionado;

                return NFeAvulsaItem;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        #region PrivateMethods

        /// <summary>
        /// Collects the item's batch traceability entries into `listaRastro`. An item without
        /// entries leaves the list null. Because the reset sets the list to null before each item,
        /// a fresh list is built per item.
        /// </summary>
        private void PreencherRastro(det det)
        {
            if (det?.prod?.rastro?.Count > 0)
            {
                if (listaRastro == null)
                    listaRastro = new List<rastro>();

                foreach (var rast in det.prod.rastro)
                {
                    listaRastro.Add(rast);
                }
            }
        }

        /// <summary>
        /// Reads the IPI group when present. A taxed group fills CST, base, rate and value, with
        /// missing numbers read as 0. A non-taxed group sets only the CST. The enquadramento code
        /// is read for either kind and defaults to 0. A `det` without `imposto` throws here, and
        /// the item is dropped.
        /// </summary>
        private void PreencherIpi(det det)
        {
            if (det.imposto.IPI?.TipoIPI != null)
            {
                cEnqIpi = det.imposto.IPI?.cEnq??0;
                switch (det.imposto.IPI?.TipoIPI)
                {
                    case IPITrib IPITrib:
                        CstIpi = IPITrib.CST.ToString();
                        vIpi = IPITrib.vIPI ?? 0; 
                        vBCIpi = IPITrib.vBC ?? 0;
                        pIpi = IPITrib.pIPI ?? 0; 
                        break;

                    case IPINT IPINT:
                        CstIpi = IPINT.CST.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the COFINS group by its concrete type. The type tells which values exist:
        /// rate-based groups give base, rate and value, while the quantity-based group gives only
        /// the value. `COFINS` itself is not null-checked, so an item without it throws and is
        /// dropped.
        /// </summary>
        private void PreencherCofins(det det)
        {
            if (det.imposto.COFINS.TipoCOFINS != null)
            {
                switch (det.imposto.COFINS.TipoCOFINS)
                {
                    case COFINSNT COFINSNT:
                        CstCofins = COFINSNT.CST.ToString();
                        break;

                    case COFINSAliq COFINSAliq:
                        CstCofins = COFINSAliq.CST.ToString();
                        vBcCofins = COFINSAliq.vBC;
                        pCofins = COFINSAliq.pCOFINS;
                        vCofins = COFINSAliq.vCOFINS;
                        break;

                    // The CST comes from the enum's XML name instead of `ToString()`. The label
                    // lookup reads only the last two characters, so it works with either form as
                    // long as the text ends with the code.
                    case COFINSQtde COFINSQtde:
                        CstCofins = EnumExt.ObterAtributo<XmlEnumAttribute>(COFINSQtde.CST).Name;
                        pCofins = 0;
                        vCofins = COFINSQtde.vCOFINS;
                        break;

                    // The "other" group may leave numbers empty; they are stored as 0 to fit the
                    // non-nullable fields.
                    case COFINSOutr COFINSOutr:
                        CstCofins = COFINSOutr.CST.ToString();
                        vBcCofins = COFINSOutr.vBC ?? 0;
                        pCofins = COFINSOutr.pCOFINS ?? 0;
                        vCofins = COFINSOutr.vCOFINS ?? 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the PIS group by its concrete type. Rate-based groups fill base, rate and value.
        /// Quantity-based groups fill the quantity base and per-unit rate. The "other" group may
        /// carry both sets. The non-taxed group sets only the CST.
        /// </summary>
        private void PreencherPis(det det)
        {
            if (det.imposto.PIS?.TipoPIS != null)
            {
                switch (det.imposto.PIS.TipoPIS)
                {
                    case PISAliq PISAliq:
                        vBcPis = PISAliq.vBC;
                        pPis = PISAliq.pPIS;
                        vPis = PISAliq.vPIS;
                        // "pis99" is a fallback when the CST text is null; its last two characters
                        // still give the "99" label.
                        CstPis = PISAliq?.CST.ToString() ?? CSTPIS.pis99.ToString();
                        break;

                    case PISQtde PISQtde:
                        qBcProd = PISQtde.qBCProd;
                        vAliqProd = PISQtde.vAliqProd;
                        vPis = PISQtde.vPIS;
                        CstPis = PISQtde.CST.ToString();
                        break;

                    case PISNT PISNT:
                        CstPis = PISNT.CST.ToString();
                        break;

                    case PISOutr PISOutr:
                        vBcPis = PISOutr.vBC;
                        pPis = PISOutr.pPIS;
                        qBcProd = PISOutr.qBCProd;
                        vAliqProd = PISOutr.vAliqProd;
                        vPis = PISOutr.vPIS;
                        CstPis = PISOutr.CST.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the ICMS group by its concrete type. Each case writes only the fields that group
        /// carries. Regular CST groups set `cstIcms`, while Simples Nacional groups set `csosn`, so
        /// the other code and its label stay empty. Missing base modes fall back to the "operation
        /// value" mode. No matching type leaves every ICMS field null.
        /// </summary>
        private void preencherIcms(det det)
        {
            if (det?.imposto?.ICMS?.TipoICMS != null)
            {
                switch (det?.imposto?.ICMS?.TipoICMS)
                {
                    // CST 00 has no ST part, so every ST and retained field stays null from the
                    // reset.
                    case ICMS00 ICMS00:
                        cstIcms = ICMS00?.CST.ToString();
                        modBC = ICMS00?.modBC?.ToString() ?? DeterminacaoBaseIcms.DbiValorOperacao.ToString();
                        orig = ICMS00.orig.ToString();
                        vBcIcms = ICMS00.vBC;
                        pIcms = ICMS00.pICMS;
                        vIcms = ICMS00.vICMS;
                        pFCP = ICMS00.pFCP;
                        vFCP = ICMS00.vFCP;
                        break;

                    case ICMS10 ICMS10:
                        cstIcms = ICMS10?.CST.ToString();
                        modBC = ICMS10?.modBC?.ToString() ?? DeterminacaoBaseIcms.DbiValorOperacao.ToString();
                        modBCST = ICMS10?.modBCST?.ToString() ?? DeterminacaoBaseIcmsSt.DbisValorOperacao.ToString();
                        orig = ICMS10.orig.ToString();
                        vBcIcms = ICMS10.vBC;
                        pIcms = ICMS10.pICMS;
                        vIcms = ICMS10.vICMS;
                        pMVAST = ICMS10.pMVAST;
                        pRedBcst = ICMS10.pRedBCST;
                        vBcSTIcms = ICMS10.vBCST;
                        pST = ICMS10.pICMSST;
                        vIcmsSt = ICMS10.vICMSST;
                        pFCP = ICMS10.pFCP;
                        vFCP = ICMS10.vFCP;
                        vBCFCP = ICMS10.vBCFCP;
                        vBCFCPST = ICMS10.vBCFCPST;
                        pFCPST = ICMS10.pFCPST;
                        vFCPST = ICMS10.vFCPST;
                        break;

                    case ICMS20 ICMS20:
                        cstIcms = ICMS20?.CST.ToString();
                        modBC = ICMS20?.modBC?.ToString() ?? DeterminacaoBaseIcms.DbiValorOperacao.ToString();
                        orig = ICMS20.orig.ToString();
                        pRedBc = ICMS20.pRedBC;
                        vBcIcms = ICMS20.vBC;
                        pIcms = ICMS20.pICMS;
                        vIcms = ICMS20.vICMS;

                        // Desoneration is recorded only when the amount is not exactly zero. A
                        // null amount also passes the test and just stores null.
                        if (ICMS20.vICMSDeson != 0)
                        {
                            vIcmsDeson = ICMS20.vICMSDeson;
                            motDesIcms = ICMS20.motDesICMS;
                        }
                        vBCFCP = ICMS20.vBCFCP;
                        pFCP = ICMS20.pFCP;
                        vFCP = ICMS20.vFCP;
                        break;

                    // The ST base, rate and value go into both the plain ICMS fields and the ST
                    // fields, so the row shows them in either column.
                    case ICMS30 ICMS30:
                        cstIcms = ICMS30?.CST.ToString();
                        modBCST = ICMS30?.modBCST?.ToString() ?? DeterminacaoBaseIcmsSt.DbisValorOperacao.ToString();
                        orig = ICMS30.orig.ToString();
                        vBcIcms = ICMS30.vBCST;
                        pIcms = ICMS30.pICMSST;
                        vIcms = ICMS30.vICMSST;
                        pST = ICMS30.pICMSST;
                        vBcSTIcms = ICMS30.vBCST;
                        vIcmsSt = ICMS30.vICMSST;
                        pMVAST = ICMS30.pMVAST;
                        vBCFCPST = ICMS30.vBCFCPST;
                        pFCPST = ICMS30.pFCPST;
                        vFCPST = ICMS30.vFCPST;
                        break;

                    // The exempt, not-taxed and suspended CSTs share this group, so only the
                    // origin and any desoneration are read.
                    case ICMS40 ICMS40:
                        cstIcms = ICMS40?.CST.ToString();
                        orig = ICMS40.orig.ToString();

                        //vICMSDeson que está sendo passado coisa de 0,0000000001 e esta dando erro ao tentar
                        //dar o UPDATE no registro, assim impedindo de finalizar a nota!

                        //Teste feito e correção de que estava sendo passado aquele valor de E^-10 que da erro na hora do get do DecimalComDuaCasas
                        if (ICMS40.vICMSDeson != null)
                        {
                            vIcmsDeson = ICMS40.vICMSDeson;
                            motDesIcms = ICMS40.motDesICMS;
                        }
                        break;

                    // Deferral keeps three amounts: the operation's ICMS, the deferred share and
                    // what remains. Base, rate and final ICMS fall back to 0 when absent.
                    case ICMS51 ICMS51:
                        cstIcms = ICMS51?.CST.ToString();
                        modBC = ICMS51?.modBC.ToString();
                        orig = ICMS51.orig.ToString();
                        modBC = ICMS51.modBC.ToString();
                        pRedBc = ICMS51.pRedBC;
                        vBcIcms = ICMS51.vBC ?? 0;
                        pIcms = ICMS51.pICMS ?? 0;
                        vIcmsOp = ICMS51.vICMSOp;
                        pDif = ICMS51.pDif;
                        vIcmsDif = ICMS51.vICMSDif;
                        vIcms = ICMS51.vICMS ?? 0;
                        vBCFCP = ICMS51.vBCFCP;
                        pFCP = ICMS51.pFCP;
                        vFCP = ICMS51.vFCP;
                        break;

                    // ST charged earlier keeps the retained base and amount, the FCP-ST retained
                    // values and the effective-taxation values. No current ST is recorded.
                    case ICMS60 ICMS60:
                        cstIcms = ICMS60?.CST.ToString();
                        orig = ICMS60.orig.ToString();
                        vBcStRet = ICMS60.vBCSTRet;
                        vIcmsStRet = ICMS60.vICMSSTRet;
                        vBCFCPSTRet = ICMS60?.vBCFCPSTRet;
                        pST = ICMS60.pST;
                        pFCPSTRet = ICMS60?.pFCPSTRet;
                        vFCPSTRet = ICMS60?.vFCPSTRet;
                        pRedBCEfet = ICMS60.pRedBCEfet;
                        vBcEfet = ICMS60.vBCEfet;
                        pIcmsEfet = ICMS60.pICMSEfet;
                        vIcmsEfet = ICMS60.vICMSEfet;
                        vIcmsSubstituto = ICMS60.vICMSSubstituto;
                        break;

                    // The fields are the same as CST 10, plus the base reduction and desoneration.
                    case ICMS70 ICMS70:
                        cstIcms = ICMS70?.CST.ToString();
                        modBC = ICMS70?.modBC?.ToString() ?? DeterminacaoBaseIcms.DbiValorOperacao.ToString();
                        modBCST = ICMS70?.modBCST?.ToString() ?? DeterminacaoBaseIcmsSt.DbisValorOperacao.ToString();
                        orig = ICMS70.orig.ToString();
                        vBcIcms = ICMS70.vBC;
                        pIcms = ICMS70.pICMS;
                        vIcms = ICMS70.vICMS;
                        pRedBc = ICMS70.pRedBC;
                        if (ICMS70.vICMSDeson != 0)
                        {
                            vIcmsDeson = ICMS70.vICMSDeson;
                            motDesIcms = ICMS70.motDesICMS;
                        }
                        vBcSTIcms = ICMS70.vBCST;
                        pST = ICMS70.pICMSST;
                        vIcmsSt = ICMS70.vICMSST;
                        pRedBcst = ICMS70.pRedBCST;
                        pMVAST = ICMS70.pMVAST;
                        vBCFCP = ICMS70.vBCFCP;
                        pFCP = ICMS70.pFCP;
                        vFCP = ICMS70.vFCP;
                        vBCFCPST = ICMS70.vBCFCPST;
                        pFCPST = ICMS70.pFCPST;
                        vFCPST = ICMS70.vFCPST;
                        break;

                    // Unlike the other cases, a missing ST base mode here falls back to the
                    // added-value-margin mode, not the operation-value mode.
                    case ICMS90 ICMS90:
                        cstIcms = ICMS90?.CST.ToString();
                        modBC = (ICMS90?.modBC ?? DeterminacaoBaseIcms.DbiValorOperacao).ToString();
                        modBCST = (ICMS90?.modBCST ?? DeterminacaoBaseIcmsSt.DbisMargemValorAgregado).ToString();
                        orig = ICMS90.orig.ToString();
                        vBcIcms = ICMS90.vBC;
                        pRedBc = ICMS90.pRedBC;
                        pIcms = ICMS90.pICMS;
                        vIcms = ICMS90.vICMS;
                        if (ICMS90.vICMSDeson != 0)
                        {
                            vIcmsDeson = ICMS90.vICMSDeson;
                            motDesIcms = ICMS90.motDesICMS;
                        }
                        vBcSTIcms = ICMS90.vBCST;
                        pST = ICMS90.pICMSST;
                        vIcmsSt = ICMS90.vICMSST;
                        pRedBcst = ICMS90.pRedBCST;
                        pMVAST = ICMS90.pMVAST;
                        vBCFCP = ICMS90.vBCFCP;
                        pFCP = ICMS90.pFCP;
                        vFCP = ICMS90.vFCP;
                        vBCFCPST = ICMS90.vBCFCPST;
                        pFCPST = ICMS90.pFCPST;
                        vFCPST = ICMS90.vFCPST;
                        break;

                    // The partition group also records the share of the operation value used as
                    // base (`pBCOp`). Its base modes are used as they are, without a `ToString()`
                    // call.
                    case ICMSPart ICMSPart:
                        cstIcms = ICMSPart?.CST.ToString();
                        modBC = ICMSPart?.modBC ?? DeterminacaoBaseIcms.DbiValorOperacao.ToString();
                        modBCST = ICMSPart?.modBCST??DeterminacaoBaseIcmsSt.DbisValorOperacao.ToString();
                        orig = ICMSPart.orig.ToString();
                        vBcIcms = ICMSPart.vBC;
                        pIcms = ICMSPart.pICMS;
                        vIcms = ICMSPart.vICMS;
                        pRedBc = ICMSPart.pRedBC;
                        vBcSTIcms = ICMSPart.vBCST;
                        pST = ICMSPart.pICMSST;
                        vIcmsSt = ICMSPart.vICMSST;
                        pRedBcst = ICMSPart.pRedBCST;
                        pMVAST = ICMSPart.pMVAST;
                        pBcOp = ICMSPart.pBCOp;
                        break;

                    // The repass group stores both the retained ST values and the ST base and
                    // amount for the destination state.
                    case ICMSST ICMSST:
                        cstIcms = ICMSST?.CST.ToString();
                        orig = ICMSST.orig.ToString();

                        vBcStRet = ICMSST.vBCSTRet;
                        vIcmsStRet = ICMSST.vICMSSTRet;
                        vBcStDest = ICMSST.vBCSTDest;
                        vIcmsStDest = ICMSST.vICMSSTDest;
                        vIcmsSubstituto = ICMSST.vICMSSubstituto;
                        pST = ICMSST.pST;
                        vBCFCPSTRet = ICMSST.vBCFCPSTRet;
                        pFCPSTRet = ICMSST.pFCPSTRet;
                        vFCPSTRet = ICMSST.vFCPSTRet;
                        pRedBCEfet = ICMSST.pRedBCEfet;
                        vBcEfet = ICMSST.vBCEfet;
                        pIcmsEfet = ICMSST.pICMSEfet;
                        vIcmsEfet = ICMSST.vICMSEfet;
                        break;

                    // CSOSN 101 carries only the credit rate and credit amount besides origin and
                    // code.
                    case ICMSSN101 ICMSSN101:
                        csosn = ICMSSN101.CSOSN.ToString();
                        orig = ICMSSN101.orig.ToString();

                        pCredSN = ICMSSN101.pCredSN;
                        vCredICMSSN = ICMSSN101.vCredICMSSN;
                        break;

                    // CSOSN 102 and its group siblings record only the origin and code.
                    case ICMSSN102 ICMSSN102:
                        csosn = ICMSSN102.CSOSN.ToString();
                        orig = ICMSSN102.orig.ToString();
                        break;

                    // ST fields plus the Simples credit; a missing ST mode defaults to the
                    // operation-value mode.
                    case ICMSSN201 ICMSSN201:
                        modBCST = ICMSSN201?.modBCST?.ToString() ?? DeterminacaoBaseIcmsSt.DbisValorOperacao.ToString();
                        csosn = ICMSSN201.CSOSN.ToString();
                        orig = ICMSSN201.orig.ToString();
                        vBcSTIcms = ICMSSN201.vBCST;
                        pST = ICMSSN201.pICMSST;
                        vIcmsSt = ICMSSN201.vICMSST;
                        pRedBcst = ICMSSN201.pRedBCST;
                        pMVAST = ICMSSN201.pMVAST;
                        pCredSN = ICMSSN201.pCredSN;
                        vCredICMSSN = ICMSSN201.vCredICMSSN;
                        vBCFCPST = ICMSSN201.vBCFCPST;
                        pFCPST = ICMSSN201.pFCPST;
                        vFCPST = ICMSSN201.vFCPST;
                        break;

                    case ICMSSN202 ICMSSN202:
                        modBCST = ICMSSN202?.modBCST?.ToString() ?? DeterminacaoBaseIcmsSt.DbisValorOperacao.ToString();
                        csosn = ICMSSN202.CSOSN.ToString();
                        orig = ICMSSN202.orig.ToString();
                        vBcSTIcms = ICMSSN202.vBCST;
                        pST = ICMSSN202.pICMSST;
                        vIcmsSt = ICMSSN202.vICMSST;
                        pMVAST = ICMSSN202.pMVAST;
                        pRedBcst = ICMSSN202.pRedBCST;
                        vBCFCPST = ICMSSN202.vBCFCPST;
                        pFCPST = ICMSSN202.pFCPST;
                        vFCPST = ICMSSN202.vFCPST;
                        break;

                    // Like CST 60 for Simples Nacional: retained ST, FCP-ST retained and effective
                    // values, with no base reduction percentage.
                    case ICMSSN500 ICMSSN500:
                        csosn = ICMSSN500.CSOSN.ToString();
                        orig = ICMSSN500.orig.ToString();
                        vBcStRet = ICMSSN500.vBCSTRet;
                        vIcmsStRet = ICMSSN500.vICMSSTRet;
                        pST = ICMSSN500.pST;
                        vBCFCPSTRet = ICMSSN500.vBCFCPSTRet;
                        pFCPSTRet = ICMSSN500.pFCPSTRet;
                        vFCPSTRet = ICMSSN500.vFCPSTRet;
                        vBcEfet = ICMSSN500.vBCEfet;
                        pIcmsEfet = ICMSSN500.pICMSEfet;
                        vIcmsEfet = ICMSSN500.vICMSEfet;
                        vIcmsSubstituto = ICMSSN500.vICMSSubstituto;
                        break;

                    // The Simples "other" group can carry everything: own ICMS, ST, credit and
                    // FCP-ST.
                    case ICMSSN900 ICMSSN900:
                        modBC = ICMSSN900?.modBC?.ToString() ?? DeterminacaoBaseIcms.DbiValorOperacao.ToString();
                        modBCST = ICMSSN900?.modBCST?.ToString() ?? DeterminacaoBaseIcmsSt.DbisValorOperacao.ToString();
                        csosn = ICMSSN900.CSOSN.ToString();
                        orig = ICMSSN900.orig.ToString();
                        vBcIcms = ICMSSN900.vBC;
                        pIcms = ICMSSN900.pICMS;
                        vIcms = ICMSSN900.vICMS;
                        pRedBc = ICMSSN900.pRedBC;
                        vBcSTIcms = ICMSSN900.vBCST;
                        pST = ICMSSN900.pICMSST;
                        vIcmsSt = ICMSSN900.vICMSST;
                        pRedBcst = ICMSSN900.pRedBCST;
                        pMVAST = ICMSSN900.pMVAST;
                        pCredSN = ICMSSN900.pCredSN;
                        vCredICMSSN = ICMSSN900.vCredICMSSN;
                        vBCFCPST = ICMSSN900.vBCFCPST;
                        pFCPST = ICMSSN900.pFCPST;
                        vFCPST = ICMSSN900.vFCPST;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills at most one of the medicine, weapon or fuel lists. Only the first specific-product
        /// entry is read, and its type decides which list gets it. The other two lists stay null
        /// from the reset.
        /// </summary>
        private void PreencherProdutoEspecífico(det det)
        {
            // Nessecário devido a um Único item aparecer várias vezes
            var prodEspecifico = det?.prod?.ProdutoEspecifico?.FirstOrDefault();
            if (prodEspecifico != null)
            {
                switch (prodEspecifico)
                {
                    case med med:
                        listaMed = new List<med> { det?.prod?.ProdutoEspecifico.FirstOrDefault() as med };
                        break;

                    case arma arma:
                        listaArma = new List<arma> { det?.prod?.ProdutoEspecifico.FirstOrDefault() as arma };
                        break;

                    case comb comb:
                        listaComb = new List<comb> { det?.prod?.ProdutoEspecifico.FirstOrDefault() as comb };
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the PIS/COFINS CST label for a code text by matching its last two characters:
        /// "pis99" becomes "99 - outras operações". Null or empty input, or an unmatched code,
        /// gives an empty string. Input of a single character makes `Substring` throw.
        /// </summary>
        private static string PegarDescricaoCstPisCofins(string _CSTCOFINS)
        {
            if (!string.IsNullOrEmpty(_CSTCOFINS))
            {
                // Reading only the suffix lets enum names with any prefix, or the bare two-digit
                // XML value, map to the same label.
                switch (_CSTCOFINS.Substring(_CSTCOFINS.Length - 2))
                {
                    case "01":
                        return "01 - operação tributável (base de cálculo = valor da operação (alíquota normal (cumulativo/não cumulativo)))";
                    case "02":
                        return "02 - operação tributável (base de cálculo = valor da operação (alíquota diferenciada))";
                    case "03":
                        return "03 - operação tributável (base de cálculo = quantidade vendida (alíquota por unidade de produto))";
                    case "04":
                        return "04 - operação tributável (tributação monofásica (alíquota zero))";
                    case "05":
                        return "05 - operação tributável (substituição tributária)";
                    case "06":
                        return "06 - operação tributável(alíquota zero)";
                    case "07":
                        return "07 - operação isenta da contribuição";
                    case "08":
                        return "08 - operação sem incidência da contribuição";
                    case "09":
                        return "09 - operação com suspensão da contribuição";
                    case "49":
                        return "49 - outras operações de saída";
                    case "50":
                        return "50 - operação com direito a crédito - vinculada exclusivamente a receita tributada no mercado interno";
                    case "51":
                        return "51 - operação com direito a crédito - vinculada exclusivamente a receita não tributada no mercado interno";
                    case "52":
                        return "52 - operação com direito a crédito - vinculada exclusivamente a receita de exportação";
                    case "53":
                        return "53 - operação com direito a crédito - vinculada a receitas tributadas e não-tributadas no mercado interno";
                    case "54":
                        return "54 - operação com direito a crédito - vinculada a receitas tributadas no mercado interno e de exportação";
                    case "55":
                        return "55 - operação com direito a crédito - vinculada a receitas não-tributadas no mercado interno e de exportação";
                    case "56":
                        return "56 - operação com direito a crédito - vinculada a receitas tributadas e não-tributadas no mercado interno, e de exportação";
                    case "60":
                        return "60 - crédito presumido - operação de aquisição vinculada exclusivamente a receita tributada no mercado interno";
                    case "61":
                        return "61 - crédito presumido - operação de aquisição vinculada exclusivamente a receita não-tributada no mercado interno";
                    case "62":
                        return "62 - crédito presumido - operação de aquisição vinculada exclusivamente a receita de exportação";
                    case "63":
                        return "63 - crédito presumido - operação de aquisição vinculada a receitas tributadas e não-tributadas no mercado interno";
                    case "64":
                        return "64 - crédito presumido - operação de aquisição vinculada a receitas tributadas no mercado interno e de exportação";
                    case "65":
                        return "65 - crédito presumido - operação de aquisição vinculada a receitas não-tributadas no mercado interno e de exportação";
                    case "66":
                        return "66 - crédito presumido - operação de aquisição vinculada a receitas tributadas e não-tributadas no mercado interno, e de exportação";
                    case "67":
                        return "67 - crédito presumido - outras operações";
                    case "70":
                        return "70 - operação de aquisição sem direito a crédito";
                    case "71":
                        return "71 - operação de aquisição com isenção";
                    case "72":
                        return "72 - operação de aquisição com suspensão";
                    case "73":
                        return "73 - operação de aquisição a alíquota zero";
                    case "74":
                        return "74 - operação de aquisição sem incidência da contribuição";
                    case "75":
                        return "75 - operação de aquisição por substituição tributária";
                    case "98":
                        return "98 - outras operações de entrada";
                    case "99":
                        return "99 - outras operações";
                    default:
                        return string.Empty;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps an ICMS CST enum name to its label, for example "Cst20" to "20 - Com redução de
        /// base de cálculo". Null or any name not listed, such as a partition or repass code, gives
        /// an empty string.
        /// </summary>
        private static string PegarDescricaoCSTICMS(string _CSTICMS)
        {
            string CST = string.Empty;

            switch (_CSTICMS)
            {
                case "Cst00":
                    CST = "00 - Tributada integralmente";
                    break;

                case "Cst10":
                    CST = "10 - Tributada e com cobrança do ICMS por substituição tributária";
                    break;

                case "Cst20":
                    CST = "20 - Com redução de base de cálculo";
                    break;

                case "Cst30":
                    CST = "30 - Isenta ou não tributada e com cobrança do ICMS por substituição tributária";
                    break;

                case "Cst40":
                    CST = "40 - Isenta";
                    break;

                case "Cst41":
                    CST = "41 - Não tributada";
                    break;

                case "Cst50":
                    CST = "50 - Suspensão";
                    break;

                case "Cst51":
                    CST = "51 - Diferimento";
                    break;

                case "Cst60":
                    CST = "60 - ICMS cobrado anteriormente por substituição tributária";
                    break;

                case "Cst70":
                    CST = "70 - Com redução de base de cálculo e cobrança do ICMS por substituição tributária";
                    break;

                case "Cst90":
                    CST = "90 - Outras";
                    break;
            }

            return CST;
        }

        /// <summary>
        /// Maps an origin enum name to its numbered label: "OmNacional" gives the label starting
        /// with "0". Any other text, including null, gives an empty string.
        /// </summary>
        private static string PegarDescricaoOrigemMercadoria(string _orig)
        {
            string OrigMercadoria = string.Empty;

            switch (_orig)
            {
                case "OmNacional":
                    OrigMercadoria = "0 - Nacional exceto as indicadas nos códigos 3, 4, 5 e 8";
                    break;

                case "OmEstrangeiraImportacaoDireta":
                    OrigMercadoria = "1 - Estrangeira - Importação direta";
                    break;

                case "OmEstrangeiraAdquiridaBrasil":
                    OrigMercadoria = "2 - Estrangeira - Adquirida no mercado interno";
                    break;

                case "OmNacionalConteudoImportacaoSuperior40":
                    OrigMercadoria = "3 - Nacional, conteudo superior 40% e inferior ou igual a 70%";
                    break;

                case "OmNacionalProcessosBasicos":
                    OrigMercadoria = "4 - Nacional, processos produtivos básicos";
                    break;

                case "OmNacionalConteudoImportacaoInferiorIgual40":
                    OrigMercadoria = "5 - Nacional, conteudo inferior 40%";
                    break;

                case "OmEstrangeiraImportacaoDiretaSemSimilar":
                    OrigMercadoria = "6 - Estrangeira - Importação direta, com similar nacional, lista CAMEX";
                    break;

                case "OmEstrangeiraAdquiridaBrasilSemSimilar":
                    OrigMercadoria = "7 - Estrangeira - mercado interno, sem simular,lista CAMEX";
                    break;

                case "OmNacionalConteudoImportacaoSuperior70":
                    OrigMercadoria = "8 - Nacional, Conteúdo de Importação superior a 70%";
                    break;
            }
            return OrigMercadoria;
        }

        /// <summary>
        /// Maps a CSOSN enum name like "Csosn102" to its label. Null or an unlisted name falls to
        /// the default and gives an empty string.
        /// </summary>
        private static string PegarDescricaoCSOSN(string csosn)
        {
            switch (csosn)
            {
                case "Csosn101":
                    return "101 - Tributada pelo Simples Nacional com permissão de crédito. (v.2.0)";
                

                case "Csosn102":
                    return "102 - Tributada pelo Simples Nacional sem permissão de crédito.";
                

                case "Csosn103":
                    return "103 – Isenção do ICMS  no Simples Nacional para faixa de receita bruta.";
                

                case "Csosn201":
                    return "201 - Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por Substituição Tributária (v.2.0).";
                

                case "Csosn202":
                    return "  202 - Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por Substituição Tributária.";
                

                case "Csosn203":
                    return "203 -  Isenção do ICMS nos Simples Nacional para faixa de receita bruta e com cobrança do ICMS por Substituição Tributária (v.2.0).";
                

                case "Csosn300":
                    return "300 – Imune.";
                

                case "Csosn400":
                    return "400 – Não tributda pelo Simples Nacional (v.2.0).";
                

                case "Csosn500":
                    return "500 – ICMS cobrado anterirmente por substituição tributária (substituído) ou por antecipação (v.2.0).";
                

                case "Csosn900":
                    return "Tributação pelo ICMS 900 - Outros(v2.0).";
                

                default:
                    return String.Empty;
            }
        }

        #endregion


        /// <summary>
        /// Loads a count's items through the view-model query, then fills each item's barcodes. An
        /// item with a grade gets a single-entry list with that grade's EAN, which may itself be
        /// null. Other items get all active EANs of the product.
        /// </summary>
        public static List<ContagemItemViewModel> GetContagemItens(string idContagem, bool telaEspera = false, string pesquisa = null, bool filtrarCancelado = false)
        {
            var itens = GetContagemItemViewModel(idContagem, pesquisa, filtrarCancelado);
            var pro = new ProdutoEan();
            foreach (var item in itens)
            {
                // One lookup runs per item, so a count with N items makes N extra EAN queries
                // after the main one.
                item.Ean = !string.IsNullOrEmpty(item?.idProdutoGrade) ? new List<string>() { new ProdutoGrade().GetId(item?.idProdutoGrade)?.EAN }
                                                       :
                           pro.GetListaProdutoEanViewModel(item?.IdProduto, true)?.Select(x => x?.EAN)?.ToList();
            }
            return itens;
        }

        /// <summary>
        /// Builds the count row for a newly counted product from the stored count item and the
        /// product selection. Fabricator, call code and unit are read without null checks, so a
        /// selection missing any of them returns null after logging.
        /// </summary>
        public static ContagemItemViewModel AdicionarContagemItemViewModel(ContagemItem item, ModelNoBD.ProdutoSelecionado prodSelecionado)
        {
            try
            {
                // Without a grade, `Ean` is the selection's EAN list projected lazily, so it reads
                // `ProdutoEan` when enumerated. With a grade, it holds only the grade's EAN.
                var contagemItem = new ContagemItemViewModel
                {
                    IdProduto = item.IdProduto,
                    idProdutoGrade = prodSelecionado?.ProdutoGradeEntrada?.idProdutoGrade,
                    QtdAnterior = item.QtdAnterior,
                    QtdContada = item.QtdContada,
                    Descricao = prodSelecionado.DescricaoProduto,
                    Fabricante = prodSelecionado.ProdutoFabricante.Descricao,
                    CodigoChamada = prodSelecionado.ProdutoChamada.Chamada,
                    Cancelado = item.Cancelado,
                    CasasDecimais = prodSelecionado.ProdutoUnidade.CasasDecimais,
                    IdContagem = item.IdContagem,
                    Ean = prodSelecionado.ProdutoGradeEntrada == null ? prodSelecionado.ProdutoEan.Select(pe => pe.EAN) : new List<string> { prodSelecionado?.ProdutoGradeEntrada?.EAN }
                };

                return contagemItem;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the stored count items of one count without any view-model shaping.
        /// </summary>
        public static List<ContagemItem> GetContagemItemModel(string idContagem)
        {
            return new ContagemItem().GetIdContagem(idContagem);
        }

        /// <summary>
        /// Passes search text and the cancelled-item filter straight to the data layer; null search
        /// means no text filter.
        /// </summary>
        public static List<ContagemItemViewModel> GetContagemItemViewModel(string idContagem, string pesquisa = null, bool filtrarCancelado = false)
        {
            return new ContagemItem().GetContagemItemViewModel(idContagem, pesquisa, filtrarCancelado);
        }

        /// <summary>
        /// Puts every scratch field back to its empty state before an item is parsed. Nullable
        /// values become null. CST strings become empty and COFINS numbers 0. The four lists become
        /// null, so earlier rows keep the lists they already took.
        /// </summary>
        private void ReiniciarVariaveis()
        {
            csosn = null;
            orig = null;
            modBC = null;
            pCredSN = null;
            vCredICMSSN = null;
            cstIcms = null;
            pIcms = null;
            vIcms = null;
            vBcIcms = null;
            pRedBc = null;
            vIcmsDeson = null;
            motDesIcms = null;
            vIcmsOp = null;
            pDif = null;
            vIcmsDif = null;
            modBCST = null;
            pST = null;
            pRedBcst = null;
            vBcSTIcms = null;
            vIcmsSt = null;
            pMVAST = null;
            vBcStRet = null;
            vIcmsStRet = null;
            vBcStDest = null;
            vIcmsStDest = null;
            pRedBCEfet = null;
            vBcEfet = null;
            pIcmsEfet = null;
            vIcmsEfet = null;
            vIcmsSubstituto = null;
            vBCFCP = null;
            pFCP = null;
            vFCP = null;
            vBCFCPST = null;
            pFCPST = null;
            vFCPST = null;
            vBCFCPSTRet = null;
            pFCPSTRet = null;
            vFCPSTRet = null;
            CstCofins = string.Empty;
            pCofins = 0;
            vCofins = 0;
            vBcCofins = 0;
            CstIpi = string.Empty;
            cEnqIpi = null;
            vIpi = null;
            vBCIpi = null;
            pIpi = null;
            CstPis = string.Empty;
            vBcPis = null;
            pPis = null;
            qBcProd = null;
            vAliqProd = null;
            vPis = null;
            pBcOp = null;
            listaMed = null;
            listaArma = null;
            listaComb = null;
            listaRastro = null;
        }

        /// <summary>
        /// Copies a row into a complement-invoice item. The result is never marked cancelled, and a
        /// missing ST or IPI base becomes 0. Labels, PIS, COFINS, discounts and other values not
        /// listed are not carried over.
        /// </summary>
        public static ComplementoNFeProcItens ParseProdutosNotasParaComplementoProcItens(ModelNoBD.ProdutosNotas produto)
        {
            return new ComplementoNFeProcItens()
            {
                ModBc = produto.modBC,
                ModBcSt = produto.modBCST,
                nItem = produto.NItem,
                Cancelado = false,
                cEnqIpi = produto.cEnq,
                CEST = produto.CEST,
                Cfop = produto.CFOP,
                CProd = produto.CProd,
                Csosn = produto.CSOSN,
                CstIcms = produto.CSTICMS,
                CstIpi = produto.CSTIPI,
                Descricao = produto.DescricaoProduto,
                NCM = produto.NCM,
                Orig = produto.Orig,
                PIcms = produto.pIcms,
                PIcmsSt = produto.pIcmsST,
                PIpi = produto.pIPI,
                Qtd = produto.Qtd,
                Unid = produto.Unid,
                VBc = produto.vBCIcms,
                VBcSt = produto.vBCIcmsST??0,
                vIcms = produto.vIcms,
                VIcmsSt = produto.vIcmsST,
                VIpi = produto.vIPI,
                VUnit = produto.ValorUnitario,
                vBCIpi = produto.vBCIPI ?? 0,
                EAN = produto.EAN,
                vBCFCP = produto.vBCFCP,
                pFCP = produto.pFCP,
                vFCP = produto.vFCP,
                vBCFCPST = produto.vBCFCPST,
                pFCPST = produto.pFCPST,
                vFCPST = produto.vFCPST,
                vBCFCPSTRet = produto.vBCFCPSTRet,
                pFCPSTRet = produto.pFCPSTRet,
                vFCPSTRet = produto.vFCPSTRet
            };
        }

        /// <summary>
        /// Rebuilds a row from a complement item with the same field set as the method above. A
        /// missing CFOP becomes 0. Labels and values not carried by the complement item stay at the
        /// row's defaults, so a round trip through both methods loses them.
        /// </summary>
        public static ModelNoBD.ProdutosNotas ParseComplementoProcItensParaProdutosNotas(ComplementoNFeProcItens produto)
        {
            return new ModelNoBD.ProdutosNotas()
            {
                modBC = produto.ModBc,
                modBCST = produto.ModBcSt,
                NItem = produto.nItem,
                cEnq = produto.cEnqIpi,
                CEST = produto.CEST,
                CFOP = produto.Cfop ?? 0,
                CProd = produto.CProd,
                CSOSN = produto.Csosn,
                CSTICMS = produto.CstIcms,
                CSTIPI = produto.CstIpi,
                DescricaoProduto = produto.Descricao,
                NCM = produto.NCM,
                Orig = produto.Orig,
                pIcms = produto.PIcms,
                pIcmsST = produto.PIcmsSt,
                pIPI = produto.PIpi,
                Qtd = produto.Qtd,
                Unid = produto.Unid,
                vBCIcms = produto.VBc,
                vBCIcmsST = produto.VBcSt,
                vIcms = produto.vIcms,
                vIcmsST = produto.VIcmsSt,
                vIPI = produto.VIpi,
                ValorUnitario = produto.VUnit,
                vBCIPI = produto.vBCIpi,
                EAN = produto.EAN,
                vBCFCP = produto.vBCFCP,
                pFCP = produto.pFCP,
                vFCP = produto.vFCP,
                vBCFCPST = produto.vBCFCPST,
                pFCPST = produto.pFCPST,
                vFCPST = produto.vFCPST,
                vBCFCPSTRet = produto.vBCFCPSTRet,
                pFCPSTRet = produto.pFCPSTRet,
                vFCPSTRet = produto.vFCPSTRet,
            };
        }
    }
}
