/*
 * Builds flat, string-typed product tax rows for a company by joining Produto with its code
 * (ProdutoChamada), NCM, CEST, EAN, tax and benefit tables; every method only reads. The three
 * queries differ in which products they keep and how many fields they fill. Get with a day count
 * returns products whose tax data is stale, GetLayout returns all active products with the full
 * field set including CFOPs, and Get with a code returns a single active product. Fields a query
 * does not select stay null, and the EAN and code joins can yield several rows for one product.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelAudittar.NoDB
{
    public class AudittarEnvio
    {
        /// <summary>
        /// Each property name matches a column alias in the queries below, which is how Dapper
        /// fills it; renaming a property without renaming its alias leaves that property null.
        /// </summary>
        public string cod_interno { get; set; }
        public string descricao { get; set; }
        public string ean { get; set; }
        public string ncm { get; set; }
        public string csosn { get; set; }
        public string cest { get; set; }
        public string aliq_icms_saida { get; set; }
        public string n_cst_icms_saida { get; set; }
        public string aliq_pis_saida { get; set; }
        public string cst_pis_saida { get; set; }
        public string aliq_cofins_saida { get; set; }
        public string cst_cofins_saida { get; set; }
        public string cod_receita { get; set; }
        public string cst_ipi_saida { get; set; }
        public string aliq_ipi_saida { get; set; }
        public string cfop_saida { get; set; }
        public string mva_ext { get; set; }
        public string mva_inter { get; set; }
        public string mva_import { get; set; }
        public string red_base { get; set; }
        public string cfop_entrada { get; set; }
        public string codigobeneficio { get; set; }
        public string aliquotadesoneracao { get; set; }
        public string motivodesoneracao { get; set; }
        public string origem { get; set; }
        public string fcp { get; set; }
        public string cst_ipi_entrada { get; set; }
        public string situacao_tributaria { get; set; }



        /// <summary>
        /// Applies the same staleness rule as AudittarProdutos.ContarPendencias: a row qualifies
        /// when its ProdutoImpostoEmpresa.DataAtualizacao is at least diasConfig days old, with
        /// nulls kept through ISNULL. Inner joins drop products that lack a code, an NCM or a tax
        /// row, while a missing CEST, EAN or benefit comes back null. A product with two EANs or
        /// two codes yields two rows, and inactive products are not filtered out. A numeric second
        /// argument selects this overload; a string selects the lookup by code.
        /// </summary>
        public List<AudittarEnvio> Get(string idEmpresa, long diasConfig)
        {
            try
            {
                // mva_ext and mva_import are the constant 0, and unselected fields such as
                // cfop_saida, origem and red_base stay null.
                return Conexao.Conexao.Query<AudittarEnvio>(@"
        SELECT
        ProdutoChamada.Chamada as cod_interno,
        Produto.Descricao as descricao,
        ean.EAN as ean,
        ProdutoNCM.NCM as ncm,
        ProdutoCEST.CEST as cest,
        ProdutoImposto.PIS_CSTPIS as cst_pis_saida,
        ProdutoImposto.COFINS_CSTCOFINS as cst_cofins_saida, 
        ProdutoImposto.ICMS_Csticms as n_cst_icms_saida,
        ProdutoImposto.ICMS_Csosnicms as csosn,
        ProdutoImposto.PIS_pPIS as aliq_pis_saida,
        ProdutoImposto.pFCP as fcp,
        ProdutoImposto.COFINS_pCOFINS as aliq_cofins_saida ,
        ProdutoImposto.ICMS_pICMS as aliq_icms_saida,
        0 as mva_ext,
        ImpostoBeneficio.codigo as codigobeneficio ,
        ProdutoImposto.ICMS_pMVAST as mva_inter,
        0 as mva_import
        FROM ProdutoImpostoEmpresa 
        INNER JOIN ProdutoImposto on (ProdutoImposto.idImposto = ProdutoImpostoEmpresa.idImposto)
        INNER JOIN Produto on (ProdutoImpostoEmpresa.idProduto = Produto.idProduto)
        INNER JOIN ProdutoChamada on (ProdutoChamada.idProduto = Produto.idProduto)
        INNER JOIN ProdutoNCM on (ProdutoNCM.idProdutoNCM = Produto.idProdutoNCM)
        LEFT JOIN ProdutoCEST on (ProdutoCEST.idProdutoCEST = Produto.idProdutoCEST)
        LEFT JOIN ProdutoEan as ean on (ean.idProduto = Produto.idProduto)
        LEFT JOIN ImpostoBeneficio on (ImpostoBeneficio.idImpostoBeneficio = Produto.idImpostoBeneficio)
        WHERE Produto.IdProduto IS NOT NULL 
        AND ProdutoImpostoEmpresa.idEmpresa = @idEmpresa
        AND DATEDIFF(day,isnull(ProdutoImpostoEmpresa.DataAtualizacao,''),getdate()) >= @diasConfig", new { idEmpresa, diasConfig }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Applies no day threshold and skips inactive products, filling every field of the class.
        /// The inner joins to ProdutoCFOP for both the sale and the entry CFOP drop any product
        /// missing either one. cod_receita and cst_ipi_entrada are the constant 0, and
        /// situacao_tributaria is an empty string. Unlike the lookup by code, the EAN join does not
        /// check ean.Inativo, so inactive EANs also produce rows. Ordering by EAN descending places
        /// products without an EAN last, because SQL Server sorts nulls lowest.
        /// </summary>
        public List<AudittarEnvio> GetLayout(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<AudittarEnvio>(@"
        SELECT
        ProdutoChamada.Chamada as cod_interno,
        Produto.Descricao as descricao,
        ean.EAN as ean,
        ProdutoNCM.NCM as ncm,
        ProdutoImposto.ICMS_Csosnicms as csosn,
        ProdutoCEST.CEST as cest,
        ProdutoImposto.ICMS_pICMS as aliq_icms_saida,
        ProdutoImposto.ICMS_Csticms as n_cst_icms_saida,
        ProdutoImposto.PIS_pPIS as aliq_pis_saida,
        ProdutoImposto.PIS_CSTPIS as cst_pis_saida,
        ProdutoImposto.COFINS_CSTCOFINS as cst_cofins_saida,
        0 as cod_receita,
        ProdutoImposto.IPI_CSTIPI as cst_ipi_saida ,
        ProdutoImposto.IPI_pIPI as aliq_ipi_saida ,
        CFOPV.CFOP as cfop_saida ,
        0 as mva_ext,
        ProdutoImposto.ICMS_pMVAST as mva_inter,
        0 as mva_import,
        ProdutoImposto.ICMS_pRedBCST as red_base ,
        CFOPE.CFOP as cfop_entrada ,
        ImpostoBeneficio.codigo as codigobeneficio ,
        ProdutoImposto.AliquotaDesoneracao as aliquotadesoneracao ,
        ProdutoImposto.COFINS_pCOFINS as aliq_cofins_saida ,
        ProdutoImposto.MotivoDesoneracao as motivodesoneracao ,
        ProdutoImposto.ICMS_OrigemMercadoria as origem, 
        ProdutoImposto.pFCP as fcp,
        0 as cst_ipi_entrada, 
        '' as situacao_tributaria 
        FROM Produto 
        INNER JOIN ProdutoChamada on (ProdutoChamada.idProduto = Produto.idProduto)
        INNER JOIN ProdutoNCM on (ProdutoNCM.idProdutoNCM = Produto.idProdutoNCM)
        LEFT JOIN ProdutoCEST on (ProdutoCEST.idProdutoCEST = Produto.idProdutoCEST)
        INNER JOIN ProdutoImpostoEmpresa on (ProdutoImpostoEmpresa.idProduto = Produto.idProduto AND ProdutoImpostoEmpresa.idEmpresa = @idEmpresa)
        INNER JOIN ProdutoImposto on (ProdutoImposto.idImposto = ProdutoImpostoEmpresa.idImposto)
        INNER JOIN ProdutoCFOP as CFOPV on (CFOPV.idProdutoCFOP = ProdutoImposto.idProdutoCFOPVenda)
        INNER JOIN ProdutoCFOP as CFOPE on (CFOPE.idProdutoCFOP = ProdutoImposto.idProdutoCFOPEntrada)
        LEFT JOIN ImpostoBeneficio on (ImpostoBeneficio.idImpostoBeneficio = Produto.idImpostoBeneficio)
        LEFT JOIN ProdutoEan as ean on (ean.idProduto = Produto.idProduto)
        WHERE Produto.IdProduto IS NOT NULL 
        AND Produto.Inativo = 0 
        AND ProdutoImpostoEmpresa.idEmpresa = @idEmpresa
        ORDER BY ean.EAN DESC ", new { idEmpresa }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first matching row, or null when the code is unknown, inactive, or has no
        /// tax row for the company. Only active EANs are joined; with several, the row returned is
        /// whichever the database yields first, since there is no ORDER BY. codigobeneficio, the
        /// CFOPs and the IPI fields are not selected and stay null.
        /// </summary>
        public AudittarEnvio Get(string idEmpresa, string chamada)
        {
            try
            {
                return Conexao.Conexao.Query<AudittarEnvio>(@"
        SELECT
        ProdutoChamada.Chamada as cod_interno,
        Produto.Descricao as descricao,
        ean.EAN as ean,
        ProdutoNCM.NCM as ncm,
        ProdutoCEST.CEST as cest,
        ProdutoImposto.PIS_CSTPIS as cst_pis_saida,
        ProdutoImposto.COFINS_CSTCOFINS as cst_cofins_saida, 
        ProdutoImposto.ICMS_Csticms as n_cst_icms_saida,
        ProdutoImposto.ICMS_Csosnicms as csosn,
        ProdutoImposto.PIS_pPIS as aliq_pis_saida,
        ProdutoImposto.pFCP as fcp,
        ProdutoImposto.COFINS_pCOFINS as aliq_cofins_saida ,
        ProdutoImposto.ICMS_pICMS as aliq_icms_saida,
        0 as mva_ext,
        ProdutoImposto.ICMS_pMVAST as mva_inter,
        0 as mva_import
        FROM Produto 
        INNER JOIN ProdutoChamada on (ProdutoChamada.idProduto = Produto.idProduto)
		INNER JOIN ProdutoNCM on (ProdutoNCM.idProdutoNCM = Produto.idProdutoNCM)
        LEFT JOIN ProdutoCEST on (ProdutoCEST.idProdutoCEST = Produto.idProdutoCEST)
        INNER JOIN ProdutoImpostoEmpresa on (ProdutoImpostoEmpresa.idProduto = Produto.idProduto AND ProdutoImpostoEmpresa.idEmpresa = @idEmpresa)
        INNER JOIN ProdutoImposto on (ProdutoImposto.idImposto = ProdutoImpostoEmpresa.idImposto)
        LEFT JOIN ProdutoEan as ean on (ean.idProduto = Produto.idProduto and ean.Inativo = 0)
        WHERE Produto.IdProduto IS NOT NULL 
        AND Produto.Inativo = 0 
        AND ProdutoImpostoEmpresa.idEmpresa = @idEmpresa
        AND ProdutoChamada.Chamada = @chamada
", new { idEmpresa, chamada }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
