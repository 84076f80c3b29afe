using System;
using System.Collections.Generic;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelAlertaFiscal;
using OBTETIX.Model.Produto;

namespace OBTETIX.AlertaFiscal.Model
{
    /// <summary>
    /// Classe para modelar a exibição de uma comparação entre informações de sistema
    /// e a informações vindas do alerta fiscal.
    /// </summary>
    public class AlertaFiscalAnalise
    {
        /// <summary>
        /// O produto para analise.
        /// </summary>
        private Produto _Produto;

        /// <summary>
        /// O obj que possui as informação do produto que vieram no arquivo de retorno alerta
        /// </summary>
        public AlertaFiscalProdutos ProdutoAlertaFiscal { get; set; }

        /// <summary>
        /// Referencia a relação entre produto e impostos nessa empresa.
        /// </summary>
        public ProdutoImpostoEmpresa ProdutoImpostoEmpresa { get; set; }

        /// <summary>
        /// O produto que será analisado pela tela.
        /// </summary>
        public Produto Produto
        {
            // Returns the stored product; the setter below also refreshes ProdutoImpostoEmpresa,
            // so assign through the property rather than the field.
            get { return _Produto; }
            set
            {
                //busca as informações referente a relação do produto e imposto nessa empresa 
                ProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().Get(value?.IdProduto);
                // The tax relation is looked up before the product is stored, so both always refer
                // to the same product. A null value passes a null id to Get.
                _Produto = value;
            }
        }

        /// <summary>
        /// Referencia para obj que tem a chamada do produto.
        /// </summary>
        public ProdutoChamada ProdutoChamada { get; internal set; }

        /// <summary>
        /// Conjunto de impostos a serem analisados diferenciados entre o sistema e o alerta fiscal.
        /// </summary>
        public Impostos Impostos { get; internal set; }

        /// <summary>
        /// Chamada do Produto que esta sendo analisado.
        /// </summary>
        public long Chamada
        {
            get
            {
                // Needs ProdutoChamada to be set first; the null check is on the object, not on
                // the call number.
                return ProdutoChamada.Chamada;
            }
        }

        /// <summary>
        /// Descrição do produto que esta sendo analisado.
        /// </summary>
        public string Descricao
        {
            get
            {
                // Needs Produto to be set first.
                return Produto.Descricao;
            }
        }

        /// <summary>
        /// Indica se os dados do produto atual está diferente com os do Alerta Fiscal.
        /// </summary>
        public bool Diferente
        {
            get
            {
                // Index 1 of each Impostos list is the Alerta Fiscal side (see Analise). When that
                // side is null, the "?." yields null, so any product with a non-null id on that
                // field counts as different.
                return
                Produto.idProdutoCEST != Impostos.ProdutoCEST[1]?.IdProdutoCEST ||
                Produto.idProdutoNCM != Impostos.ProdutoNCM[1]?.idProdutoNCM ||
                Produto.idImpostoBeneficio != Impostos.ImpostoBeneficio[1]?.idImpostoBeneficio ||
                ProdutoImpostoEmpresa.idImposto != Impostos.ProdutoImposto[1]?.idImposto;
            }
        }
       
        /// <summary>
        /// Exibiçãao da informação dos impostos .
        /// </summary>
        public List<ImpostoExibicao> Analise
        {
            get
            {
                // Index 0 holds the system's own data and index 1 the Alerta Fiscal data. The list
                // order (system first) is the order shown on screen.
                var exibicaoSistema = GerarObjExibicao("Sistema", 0);
                var exibicaoAlerta = GerarObjExibicao("Alerta Fiscal", 1);
                return new List<ImpostoExibicao>() { exibicaoSistema, exibicaoAlerta };
            }
        }

        /// <summary>
        /// Gera o obj de exibição de acordo com o indice passado.
        /// </summary>
        /// <param name="Descricao">A descrição do objeto.</param>
        /// <param name="Indice">O indice do objeto no impostos que estão em relação com esse obj.</param>
        private ImpostoExibicao GerarObjExibicao(  string Descricao, int Indice)
        {
            // Every Impostos list must have at least Indice + 1 entries. An entry may be null,
            // which leaves that column null. pFCP alone falls back to 0.
            try
            {
                ImpostoExibicao obj = new ImpostoExibicao()
                {
                    Descrição = Descricao,
                    NCM = Impostos.ProdutoNCM[Indice]?.NCM,
                    CEST = Impostos.ProdutoCEST[Indice]?.CEST,
                    CstPis = Impostos.ProdutoImposto[Indice]?.PIS_CSTPIS,
                    CstCofins = Impostos.ProdutoImposto[Indice]?.COFINS_CSTCOFINS,
                    CstIcms = Impostos.ProdutoImposto[Indice]?.ICMS_Csticms,
                    Pis = Impostos.ProdutoImposto[Indice]?.PIS_pPIS,
                    Cofins = Impostos.ProdutoImposto[Indice]?.COFINS_pCOFINS,
                    ModIcms = Impostos.ProdutoImposto[Indice]?.ICMS_modICMS,
                    BcSt = Impostos.ProdutoImposto[Indice]?.ICMS_modBCST,
                    PIcms = Impostos.ProdutoImposto[Indice]?.ICMS_pICMS,
                    PIcmsST = Impostos.ProdutoImposto[Indice]?.ICMS_pICMSST,
                    PMVast = Impostos.ProdutoImposto[Indice]?.ICMS_pMVAST,
                    PRedBcSt = Impostos.ProdutoImposto[Indice]?.ICMS_pRedBCST,
                    PRedBcStIcms = Impostos.ProdutoImposto[Indice]?.ICMS_redBCICMS,
                    CFOPEntrada = Impostos.CFOPEntrada[Indice]?.CFOP,
                    CFOPSaida = Impostos.CFOPSaida[Indice]?.CFOP,
                    CFOPDevolucaoEntrada = Impostos.CFOPDevolucaoEntrada[Indice]?.CFOP,
                    CFOPDevolucaoSaida = Impostos.CFOPDevolucaoSaida[Indice]?.CFOP,
                    CodEnqIpi = Impostos.EnquadramentoIPI[Indice]?.CodigoEnq,
                    CSOSN = Impostos.ProdutoImposto[Indice]?.ICMS_Csosnicms,
                    PIpi = Impostos.ProdutoImposto[Indice]?.IPI_pIPI,
                    pFCP = Impostos.ProdutoImposto[Indice]?.pFCP ?? 0,
                    AliquotaDesoneracao = Impostos.ProdutoImposto[Indice]?.AliquotaDesoneracao,
                    MotivoDesoneracao = Impostos.ProdutoImposto[Indice]?.MotivoDesoneracao,
                    Beneficio = Impostos.ImpostoBeneficio[Indice]?.codigo
                };
                return obj;
            }
            catch (Exception ex)
            {
                // Logged and rethrown, so the caller still sees the original exception.
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

    }
}
