/*
 * Maps the ProdutoCFOP table: lookups by code or key, a row count, inserts and updates of the
 * current instance, and several filtered lists that feed choices for returns and transport. The
 * filters match text inside Descricao and the first digit of the code, where LIKE on the numeric
 * CFOP column compares its text form, so '5%' matches 5202. ObterString turns the code into
 * display text, with ProdutoCFOPNull supplying the empty result for a missing code. Failures come
 * back as a plain Exception with the original message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;
namespace OBTETIX.Model.Produto
{
    public class ProdutoCFOP
    {
        public string idProdutoCFOP { get; set; }
        /// <summary>
        /// Numeric code; 0 means no code, which ObterString renders as an empty string.
        /// </summary>
        public int CFOP { get; set; }
        public string Descricao { get; set; }
        public DateTime DataVigenciaInicio { get; set; }
        public DateTime? DataVigenciaFim { get; set; }

        public List<ProdutoCFOP> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoCFOP>("SELECT * FROM ProdutoCFOP ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Looks up by the numeric code and returns null when nothing matches.
        /// </summary>
        public ProdutoCFOP GetCFOP(int CFOP)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoCFOP>("SELECT * FROM ProdutoCFOP WHERE CFOP = @CFOP", new { CFOP = CFOP }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A null or empty id returns null before any query is built.
        /// </summary>
        public ProdutoCFOP GetidCFOP(string idProdutoCFOP)
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoCFOP))
                    return null;
                string comando = "SELECT * FROM ProdutoCFOP ";
                if (!string.IsNullOrEmpty(idProdutoCFOP))
                    comando += " WHERE idProdutoCFOP = @idProdutoCFOP";

                return Conexao.Conexao.Query<ProdutoCFOP>(comando, new { idProdutoCFOP = idProdutoCFOP }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// FirstOrDefault yields 0 if the count query returns no row.
        /// </summary>
        public int GetCountTabela()
        {
            try
            {
                return Conexao.Conexao.Query<int>("SELECT count(0) as cont FROM ProdutoCFOP ").FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills an empty idProdutoCFOP from GeradorCodigo before inserting, then returns this same
        /// instance with the key set.
        /// </summary>
        public ProdutoCFOP Post()
        {
            try
            {
                var produtoCFOP = this;

                if (string.IsNullOrEmpty(produtoCFOP.idProdutoCFOP))
                    produtoCFOP.idProdutoCFOP = GeradorCodigo.GerarCodigoID("ProdutoCFOP", "idProdutoCFOP");

                Conexao.Conexao.Insert(produtoCFOP, "ProdutoCFOP");
                return produtoCFOP;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Updates by idProdutoCFOP, which must already hold the row's key.
        /// </summary>
        public ProdutoCFOP Put()
        {
            try
            {
                var produtoCFOP = this;

                Conexao.Conexao.Update(produtoCFOP, "ProdutoCFOP", "idProdutoCFOP");
                return produtoCFOP;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Rows whose description contains 'Devolução' and whose code starts with 1, 2 or 3, the
        /// CFOP entry ranges, matching goods from a sale coming back in.
        /// </summary>
        public List<ProdutoCFOP> GetDevolucaoDeVenda()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoCFOP>("SELECT * FROM ProdutoCFOP  WHERE Descricao LIKE '%Devolução%' AND (CFOP LIKE '1%' OR CFOP LIKE '2%' OR CFOP LIKE '3%')").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of GetDevolucaoDeVenda over the exit ranges 5, 6 and 7, for goods being sent back
        /// out.
        /// </summary>
        public List<ProdutoCFOP> GetDevolucaoDeEntrada()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoCFOP>("SELECT * FROM ProdutoCFOP  WHERE Descricao LIKE '%Devolução%' AND (CFOP LIKE '5%' OR CFOP LIKE '6%' OR CFOP LIKE '7%')").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only CFOP and Descricao are selected, so the other properties of each returned item are
        /// left unset; the match is on 'transp' anywhere in the description.
        /// </summary>
        public List<ProdutoCFOP> ComboCTe()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoCFOP>("SELECT CFOP, DESCRICAO FROM ProdutoCFOP  WHERE Descricao LIKE '%transp%'").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns just the codes, ascending, for returns or repairs ('Conserto') over all three
        /// exit ranges; the next three methods apply the same text filter to a single leading
        /// digit.
        /// </summary>
        public List<int> ComboDevolucaoDeEntrada()
        {
            try
            {
                return Conexao.Conexao.Query<int>("SELECT CFOP  FROM ProdutoCFOP  WHERE (Descricao LIKE '%Devolução%' or Descricao LIKE '%Conserto%') " +
                                                    "AND (CFOP LIKE '5%' OR CFOP LIKE '6%' OR CFOP LIKE '7%') ORDER BY CFOP ASC").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only codes starting with 5, e.g. 5915 passes and 6915 does not.
        /// </summary>
        public List<int> ComboDevolucaoDeEntradaInterna()
        {
            try
            {
                return Conexao.Conexao.Query<int>("SELECT CFOP  FROM ProdutoCFOP  WHERE (Descricao LIKE '%Devolução%' or Descricao LIKE '%Conserto%') " +
                                                   "AND (CFOP LIKE '5%') ORDER BY CFOP ASC").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only codes starting with 6.
        /// </summary>
        public List<int> ComboDevolucaoDeEntradaInterestadual()
        {
            try
            {
                return Conexao.Conexao.Query<int>("SELECT CFOP  FROM ProdutoCFOP  WHERE (Descricao LIKE '%Devolução%' or Descricao LIKE '%Conserto%') " +
                                                    "AND (CFOP LIKE '6%') ORDER BY CFOP ASC").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only codes starting with 7.
        /// </summary>
        public List<int> ComboDevolucaoDeEntradaInternacional()
        {
            try
            {
                return Conexao.Conexao.Query<int>("SELECT CFOP  FROM ProdutoCFOP  WHERE (Descricao LIKE '%Devolução%' or Descricao LIKE '%Conserto%') " +
                                                    "AND (CFOP LIKE '7%') ORDER BY CFOP ASC").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// With transferencia false there is no WHERE and the whole table comes back; with true
        /// only descriptions containing 'Transf' are kept.
        /// </summary>
        public List<ProdutoCFOP> ComboDevolucao(bool transferencia)
        {
            try
            {
                string comando = "SELECT * FROM ProdutoCFOP";
                if (transferencia)
                    comando += " WHERE Descricao like '%Transf%' ";

                return Conexao.Conexao.Query<ProdutoCFOP>(comando).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Example: CFOP 5102 gives "5102"; CFOP 0 delegates to ProdutoCFOPNull and gives an empty
        /// string. Virtual so the null subclass can replace it.
        /// </summary>
        public virtual string ObterString()
        {
            if (this.CFOP != 0)
                return this.CFOP.ToString();
            else return new ProdutoCFOPNull().ObterString();
        }
    }

    /// <summary>
    /// Stands for a missing CFOP: its ObterString always returns an empty string, whatever the
    /// inherited properties hold.
    /// </summary>
    public class ProdutoCFOPNull : ProdutoCFOP
    {
        public override string ObterString()
        {
            return string.Empty;
        }
    }

}
