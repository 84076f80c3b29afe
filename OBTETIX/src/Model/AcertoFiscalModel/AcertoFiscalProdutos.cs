/*
 * Reads and writes per-product fiscal settings (NCM, CEST, CFOP, and ICMS, IPI, PIS and COFINS
 * rates and tax codes) in the AcertoFiscalProdutos table. Each row records its company in
 * idEmpresa. The class is both the row type that query results are mapped onto and the gateway to
 * the table. Post and Put save the current instance, Get and GetidProduto read rows, and
 * LimparTabela empties the table. Every method catches any failure and throws a new Exception that
 * carries only the original message, not the original exception type.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.AcertoFiscalModel
{
    public class AcertoFiscalProdutos
    {
        public string IDCLIENTE { get; set; }
        public string CODIGOPRODUTO { get; set; }        
        public string CODIGOEAN { get; set; }
        public string NCM { get; set; }
        public string NCM_EX { get; set; }
        public string CEST { get; set; }
        public int? CODIGOSEGMENTO { get; set; }
        public string NOMESEGMENTO { get; set; }
        public string DESCRICAONCM { get; set; }
        public decimal? ICMS_ALIQUOTA { get; set; }
        public string ICMS_CST { get; set; }
        public string ICMS_ORIGEM_CST { get; set; }
        public decimal? ICMS_REDUCAOBASE { get; set; }
        public int? CSOSN { get; set; }
        public string ORIGEM { get; set; }
        public string IPI_CST { get; set; }
        public decimal? IPI_ALIQUOTA { get; set; }
        public string CFOP { get; set; }
        public string PIS_CST { get; set; }
        public decimal? PIS_ALIQUOTA { get; set; }
        public string COFINS_CST { get; set; }
        public decimal? COFINS_ALIQUOTA { get; set; }
        public string NATUREZARECEITA { get; set; }
        public string ICMS_SITUACAOTRIBUTARIA { get; set; }
        /// <summary>
        /// Unlike the nullable rates above, these three are plain value types, so an instance built
        /// in code holds 0 in them until they are set.
        /// </summary>
        public decimal ICMS_pFCP { get; set; }
        public decimal ICMS_pMVAST { get; set; }
        public int ICMS_modICMS { get; set; }
        public string ICMS_modBCST { get; set; }
        public string DESONERACAO { get; set; }
        public string MOTIVODESONERACAO { get; set; }
        public string ALIQUOTADESONERACAO { get; set; }
        public string CODIGOBENEFICIO { get; set; }
        /// <summary>
        /// Get takes its company as a parameter and ignores this field, while GetidProduto filters
        /// on this field of the instance it is called on.
        /// </summary>
        public string idEmpresa { get; set; }


       
       
        /// <summary>
        /// Returns every product row of the given company; a company with no rows gives an empty
        /// list, not null.
        /// </summary>
        public List<AcertoFiscalProdutos> Get(string idempresa)
        {
            try
            {
                return Conexao.Conexao.Query<AcertoFiscalProdutos>("SELECT * FROM AcertoFiscalProdutos where idEmpresa = @idempresa", new { idempresa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered by this instance's idEmpresa when it is set; otherwise the first matching product
        /// row from any company is returned.
        /// </summary>
        public AcertoFiscalProdutos GetidProduto(string CODIGOPRODUTO)
        {
            try
            {
                // FirstOrDefault gives null when no row matches; with no ORDER BY, the database
                // decides which row comes first when several match.
                return Conexao.Conexao.Query<AcertoFiscalProdutos>("SELECT * FROM AcertoFiscalProdutos WHERE CODIGOPRODUTO = @CODIGOPRODUTO AND (@idEmpresa IS NULL OR idEmpresa = @idEmpresa)", new { CODIGOPRODUTO, idEmpresa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public AcertoFiscalProdutos Post()
        {
            try
            {
                AcertoFiscalProdutos acertoFiscalProdutos = this;

                // The whole current instance is inserted as a new row, and the same object is
                // returned below.
                Conexao.Conexao.Insert(acertoFiscalProdutos, "AcertoFiscalProdutos", null, null, false);

                return acertoFiscalProdutos;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }

        public AcertoFiscalProdutos Put()
        {
            try
            {
                AcertoFiscalProdutos acertoFiscalProdutos = this;

                // Rows are located by CODIGOPRODUTO, the only key column handed to Update;
                // idEmpresa is not part of that key argument.
                Conexao.Conexao.Update(acertoFiscalProdutos, "AcertoFiscalProdutos", "CODIGOPRODUTO", null, null, false);

                return acertoFiscalProdutos;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void LimparTabela()
        {
            try
            {
                // TRUNCATE removes every row of every company, whatever this instance's idEmpresa
                // holds; the statement returns nothing, so the list is discarded.
                Conexao.Conexao.Query<AcertoFiscalProdutos>("TRUNCATE TABLE AcertoFiscalProdutos").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
