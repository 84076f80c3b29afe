/*
 * Reads and writes per-company product fiscal alert rows in table AlertaFiscalProdutos through the
 * shared Conexao.Conexao helper, with Dapper mapping columns onto the properties. GetCodigo and
 * Get read rows by company, and GetCodigo also filters by product code. Post inserts this instance
 * after giving it an id, and Put updates the row with the same idAlertaFiscalProdutos.
 * ContarPendencias counts the selected company's product tax rows that are overdue for checking,
 * and it uses none of the instance fields. Every method catches any failure and rethrows a plain
 * Exception that keeps only the message.
 */
using Dapper;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelAlertaFiscal
{
    /// <summary>
    /// Same shape and behaviour as AudittarProdutos but kept in table AlertaFiscalProdutos;
    /// property names must match its columns.
    /// </summary>
    public class AlertaFiscalProdutos
    {
        /// <summary>
        /// Primary key. Post fills it from GeradorCodigo when it is null or empty, and Put uses it
        /// to find the row.
        /// </summary>
        public string idAlertaFiscalProdutos { get; set; }
        public string idEmpresa { get; set; }
        public string CodigoProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string NCM { get; set; }
        public string EAN { get; set; }
        public string CEST { get; set; }
        public string CodBeneficio { get; set; }
        public string idProdutoCFOPVenda { get; set; }
        public string idProdutoCFOPVendaInterestadual { get; set; }
        public string idProdutoCFOPEntrada { get; set; }
        public string idProdutoCFOPDevolucaoEntrada { get; set; }
        public string idProdutoCFOPDevolucaoSaida { get; set; }
        public string idProdutoEnquadramentoIPI { get; set; }
        public string ICMS_Csosnicms { get; set; }
        public string ICMS_Csticms { get; set; }
        /// <summary>
        /// Rates are nullable decimals, so a NULL column stays null instead of becoming 0.
        /// </summary>
        public decimal? ICMS_pICMS { get; set; }
        public decimal? ICMS_pICMSST { get; set; }
        public string ICMS_modICMS { get; set; }
        public string ICMS_modBCST { get; set; }
        public decimal? ICMS_redBCICMS { get; set; }
        public decimal? ICMS_pRedBCST { get; set; }
        public decimal? ICMS_pMVAST { get; set; }
        public string ICMS_OrigemMercadoria { get; set; }
        public string COFINS_CSTCOFINS { get; set; }
        public decimal? COFINS_pCOFINS { get; set; }
        public string PIS_CSTPIS { get; set; }
        public decimal? PIS_pPIS { get; set; }
        public int? IPI_cEnq { get; set; }
        public string IPI_CSTIPI { get; set; }
        public decimal? IPI_pIPI { get; set; }
        public decimal? pFCP { get; set; }
        public decimal? ICMS_pICMSInter { get; set; }
        public decimal? ICMS_pDif { get; set; }
        public decimal? ICMS_pCredSN { get; set; }
        /// <summary>
        /// Typed as the NFe library's MotivoDesoneracaoIcms enum and nullable, so a NULL column
        /// maps to null.
        /// </summary>
        public MotivoDesoneracaoIcms? MotivoDesoneracao { get; set; }
        public decimal? AliquotaDesoneracao { get; set; }
        public decimal? ICMS_ValorPauta { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Returns null when the company has no stored alert for that product code.
        /// </summary>
        public AlertaFiscalProdutos GetCodigo(string empresa, string chamada)
        {
            try
            {
                // The anonymous object's names match @empresa and @chamada. The query has no ORDER
                // BY, so if several rows match, the one returned is not defined.
                return Conexao.Conexao.Query<AlertaFiscalProdutos>("SELECT * FROM AlertaFiscalProdutos WHERE idEmpresa = @empresa and CodigoProduto = @chamada ", new { chamada, empresa }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                // Callers get a new Exception with this message and no inner exception attached.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns every alert row of the company, or an empty list when it has none.
        /// </summary>
        public List<AlertaFiscalProdutos> Get(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<AlertaFiscalProdutos>("SELECT * FROM AlertaFiscalProdutos WHERE idEmpresa = @idEmpresa", new { idEmpresa }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts this instance, assigning a generated id only when none is set, so a preset id is
        /// inserted as given.
        /// </summary>
        public AlertaFiscalProdutos Post()
        {
            try
            {
                var item = this;
                // A null id and an empty-string id both lead to a generated one.
                if (String.IsNullOrEmpty(item.idAlertaFiscalProdutos))
                {
                    // The id is generated with integracao false, so the row is never queued for
                    // integration.
                    item.idAlertaFiscalProdutos = GeradorCodigo.GerarCodigoID("AlertaFiscalProdutos", "idAlertaFiscalProdutos");
                }
                // Insert is called with integracao false, whereas ServidoresIntegracao.Post passes
                // true by default.
                Conexao.Conexao.Insert(item, "AlertaFiscalProdutos", integracao: false);
                // Returns the same instance, so the caller can read the generated id from it.
                return item;

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna a quantidade de Produtos para verificação.
        /// </summary>
        public int ContarPendencias()
        {
            try
            {
                // Counts rows in Produto and ProdutoImpostoEmpresa, not in AlertaFiscalProdutos.
                // When AudittarDiasVerificar is null the threshold is 7 days. With 7, a row
                // updated 10 days ago gives DATEDIFF 10 and is counted, and one updated 3 days ago
                // gives 3 and is not. A NULL DataAtualizacao becomes '', so such rows always
                // count.
                string consulta = @"
                             select count(0) from Produto as prod 
                             inner join ProdutoImpostoEmpresa as ProdImp on (ProdImp.idProduto = prod.idProduto)
                             Where ProdImp.idEmpresa = @idEmpresa
                               and DATEDIFF(day,isnull(ProdImp.DataAtualizacao,''),getdate()) >= @diasConfig";
                // Throws NullReferenceException when no company is selected.
                return Conexao.Conexao.Query<int>(consulta, new { idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, diasConfig = ConfiguracaoSistema.ConfiguracaoGeralSistema.AudittarDiasVerificar ?? 7 }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns the number of affected rows; 0 means no row had this idAlertaFiscalProdutos.
        /// </summary>
        public int Put()
        {
            try
            {
                // Unlike Post, this generates no id, so the instance must already carry the key of
                // an existing row.
                return Conexao.Conexao.Update(this, "AlertaFiscalProdutos", "idAlertaFiscalProdutos", integracao: false);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }
}
