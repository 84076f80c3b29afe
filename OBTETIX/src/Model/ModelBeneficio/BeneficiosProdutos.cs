/*
 * Stores the product lines of a benefit, each with a product, an optional grade, PrecoVenda and
 * Desconto, in the BeneficiosProdutos table. GetId and GetIdProduto list rows by benefit or by
 * product, and Post and Put use the same key generation and "PK_" retry as the other link tables.
 * GetBeneficiosValidos selects the lines that apply for a company, product and grade on the
 * current date. It joins this table with Beneficios, BeneficiosEmpresas and, depending on its
 * arguments, BeneficiosClientes or BeneficiosConvenios, all sharing the idBeneficios key.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelBeneficio
{
    public class BeneficiosProdutos
    {
        public string IdBeneficiosProdutos { get; set; }
        public string idBeneficios { get; set; }      
        public string IdUsuario { get; set; }
        public DateTime DataCadastro { get; set; }
        public string IdProduto { get; set; }
        public string IdProdutoGrade { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal Desconto { get; set; }
        public bool Inativo { get; set; }        

        
        public void AtivarProduto()
        {
        }
        public List<BeneficiosProdutos> GetId(string idbeneficio)
        {
            try
            {
                return Conexao.Conexao.Query<BeneficiosProdutos>("SELECT * FROM BeneficiosProdutos WHERE idBeneficios = @idbeneficio",
                    new { idbeneficio = idbeneficio }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists every line for the product across all benefits and grades, whether active or not.
        /// </summary>
        public List<BeneficiosProdutos> GetIdProduto(string idProduto)
        {
            try
            {
                return Conexao.Conexao.Query<BeneficiosProdutos>("SELECT *FROM BeneficiosProdutos as bp WHERE bp.idProduto = @idProduto",
                    new { idProduto = idProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Fills in IdBeneficiosProdutos when it is empty, then inserts and returns this instance;
        /// a "PK_" message clears the key and loops so a new one is drawn.
        /// </summary>
        public BeneficiosProdutos Post()
        {
            for (; ; )
            {
                try
                {
                    var produto = this;
                    if (string.IsNullOrEmpty(produto.IdBeneficiosProdutos))
                        produto.IdBeneficiosProdutos = GeradorCodigo.GerarCodigoID("BeneficiosProdutos", "IdBeneficiosProdutos");
                    Conexao.Conexao.Insert(produto, "BeneficiosProdutos");
                    return produto;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdBeneficiosProdutos = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }
        public BeneficiosProdutos Put()
        {
            try
            {
                var produto = this;
                Conexao.Conexao.Update(produto, "BeneficiosProdutos", "IdBeneficiosProdutos");
                return produto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }      
        }
        /// <summary>
        /// Builds the SQL by concatenation, but every value is passed as a parameter. idcliente
        /// takes precedence: when both ids are given, only the client join is added. When neither
        /// is given, there is no client or convenio join, so the results are not limited to any
        /// client or convenio.
        /// </summary>
        public List<BeneficiosProdutos> GetBeneficiosValidos(string idempresa, string idproduto, string idprodutograde, string idcliente = null, string idconvenio = null)
        {
            try
            {               
                var sql = string.Empty;
                sql += "\n SELECT bp.* from BeneficiosProdutos as bp ";
                sql += "\n INNER JOIN Beneficios as b on (b.IdBeneficios = bp.idBeneficios) ";
                sql += "\n INNER JOIN BeneficiosEmpresas as be on (be.IdBeneficios = b.IdBeneficios) ";
                if (!string.IsNullOrEmpty(idcliente))
                {
                    sql += "\n INNER JOIN BeneficiosClientes as bc on (bc.IdBeneficios = b.IdBeneficios AND bc.IdCliente = @idcliente) ";
                }
                else if(!string.IsNullOrEmpty(idconvenio))
                {
                    sql += "\n INNER JOIN BeneficiosConvenios as bc on (bc.IdBeneficios = b.IdBeneficios AND bc.IdPessoaConvenio = @idconvenio) ";
                }
                // The dates are compared as dates, so a benefit is valid on both its first and its
                // last day, and a null DataFim becomes today, so it never excludes a row. Example:
                // DataInicio yesterday, DataFim null, checked today gives yesterday <= today and
                // today >= today, so the row passes.
                sql += "\n WHERE cast(b.DataInicio as date) <= cast(getdate() as date) ";
                sql += "\n AND cast(isnull(b.DataFim,GETDATE()) as date ) >= cast(getdate() as date) ";
                // The benefit, its product line and its company link all have to be active.
                sql += "\n AND b.Inativo = 0  ";
                sql += "\n AND bp.Inativo = 0 ";
                sql += "\n AND be.Inativo = 0 ";
                sql += "\n AND be.IdEmpresa = @idempresa ";
                sql += "\n AND bp.IdProduto = @idproduto ";
                // A null grade compares as 0 on both sides, so a request without a grade matches
                // lines whose IdProdutoGrade is null, and a given grade matches only lines with
                // that grade.
                sql += "\n AND isnull(bp.IdProdutoGrade,0) = isnull(@idprodutograde,0) ";

                return Conexao.Conexao.Query<BeneficiosProdutos>(sql, new { idproduto, idprodutograde, idempresa, idcliente, idconvenio });

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
