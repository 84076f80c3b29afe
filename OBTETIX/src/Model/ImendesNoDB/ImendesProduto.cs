/*
 * A row of the ImendesProduto table, holding tax data per product and company, with its read and
 * write helpers. Get lists the selected company's rows for active products, and GetidProduto
 * fetches a single row. Post inserts, generating an id and retrying on key clashes. Put updates a
 * row by idImendesProduto, and ZeraProdutos deletes all rows of a company and passes the same
 * statement to GravarIntegracao.
 */
using OBTETIX.Conexao;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ImendesNoDB
{
    public class ImendesProduto
    {
        /// <summary>
        /// Key of the row: Post generates it when empty, and Put uses it to find the row to update.
        /// </summary>
        public string idImendesProduto { get; set; }
        public string idEmpresa { get; set; }
        public string idProduto { get; set; }
        public long Id { get; set; }
        public DateTimeOffset DtRev { get; set; }
        public string Ncm { get; set; }
        public string Cest { get; set; }
        public string Lista { get; set; }
        public string Tipo { get; set; }
        public string CstEnt { get; set; }
        public string CstSai { get; set; }
        public string Nri { get; set; }
        public decimal? PIpi { get; set; }
        public decimal? PIcmspdv { get; set; }
        public string SimbPdv { get; set; }
        public long? CfopCompra { get; set; }
        public long? CfopVenda { get; set; }
        public string Cst { get; set; }
        public long? Csosn { get; set; }
        public long? ModBc { get; set; }
        public decimal? PIcms { get; set; }
        public decimal? PRedBcicms { get; set; }
        public decimal? PRedBcicmsst { get; set; }
        public string ModBcst { get; set; }
        public decimal? PIcmsst { get; set; }
        public decimal? PMvast { get; set; }
        public decimal? VPautaSt { get; set; }
        public decimal? PFcp { get; set; }
        public string CodBenef { get; set; }
        public string CstIpi { get; set; }
        public decimal? pDifer { get; set; }
        public string Antecipado { get; set; }
        public decimal? IcmsDeson { get; set; }
        public decimal? AliqPis { get; set; }
        public decimal? AliqCofins { get; set; }
        public string CodAnp { get; set; }
        public string Codenq { get; set; }

        /// <summary>
        /// Inativo = 0 excludes products whose Inativo is NULL, unlike the isnull checks used in
        /// ImendesConsultaPDV.
        /// </summary>
        public List<ImendesProduto> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ImendesProduto>("SELECT * FROM ImendesProduto \n" +
                                    " inner join Produto on ImendesProduto.idProduto = Produto.idProduto \n" +
                                    " where ( Produto.Inativo = 0 and IMendesProduto.idEmpresa = @IdEmpresa)", new
                                    {
                                        IdEmpresa = EmpresaSelecionada.IdEmpresa
                                    }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns null when no row matches the product and company, or the first row when there
        /// are several.
        /// </summary>
        public ImendesProduto GetidProduto(string idProduto, string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<ImendesProduto>("SELECT * FROM ImendesProduto WHERE idProduto = @idProduto and idEmpresa = @idEmpresa", new
                {
                    idProduto = idProduto,
                    idEmpresa = idEmpresa
                }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// When the id is empty, Post generates one and inserts. If the insert fails with a message
        /// containing "PK", it clears the id and loops to generate a new one; this happens even for
        /// an id the caller supplied. It keeps retrying for as long as each insert fails that way,
        /// and any other error is rethrown as a message-only Exception.
        /// </summary>
        public ImendesProduto Post()
        {
            ImendesProduto retorno = this;
            while (true)
            {
                try
                {
                    // prod and retorno are this same instance, so the generated id is left on the
                    // caller's object.
                    var prod = this;
                    if (string.IsNullOrEmpty(prod.idImendesProduto))
                    {
                        prod.idImendesProduto = GeradorCodigo.GerarCodigoID("ImendesProduto", "idImendesProduto");
                    }
                    Conexao.Conexao.Insert(prod, nameof(ImendesProduto));
                    retorno = prod;
                    break;
                }
                catch (Exception e)
                {
                    if (e.Message != null && e.Message.Contains("PK"))
                    {
                        idImendesProduto = null;
                        continue;
                    }
                    else
                        throw new Exception(e.Message);
                }
            }
            return retorno;
        }
        /// <summary>
        /// idImendesProduto must already be set, e.g. by Post or by a Get, since it selects the row
        /// to update.
        /// </summary>
        public ImendesProduto Put()
        {
            try
            {
                ImendesProduto retorno = this;
                Conexao.Conexao.Update(retorno, nameof(ImendesProduto), nameof(idImendesProduto));
                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The delete runs first, and GravarIntegracao is called with the same SQL and parameters
        /// only if it did not throw; the result of Execute is returned boxed as object.
        /// </summary>
        public object ZeraProdutos(string idEmpresa)
        {
            try
            {
                string sql = "DELETE FROM ImendesProduto WHERE idEmpresa = @idEmpresa";
                var ret = Conexao.Conexao.Execute(sql, new { idEmpresa = idEmpresa });
                Conexao.Conexao.GravarIntegracao(sql, new { idEmpresa = idEmpresa });
                return ret;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
    }
}
