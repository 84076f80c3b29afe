/*
 * Maps the ProdutoChamada table, which ties a product and company to a numeric Chamada code, and
 * reads it alone or joined to Produto and VendasItens. Post is the involved path: it fills in a
 * key and a code from GeradorCodigo, checks the code against existing rows with GetCodChamada, and
 * retries in a loop when the code is taken or the insert hits a constraint named PK_ or IX_. Other
 * errors come back as a plain Exception with the original message, except in Existe, which logs
 * and returns false.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;
namespace OBTETIX.Model.Produto
{
    public class ProdutoChamada
    {
        public string IdProdutoChamada { get; set; }
        public string IdProduto { get; set; }
        public string IdEmpresa { get; set; }
        public long Chamada { get; set; }

        /// <summary>
        /// The not-null condition gives the optional filters a WHERE to append 'and' to. With
        /// chamadaProduto 0 no code filter is added, so the first joined row is returned;
        /// filtrarInativos drops rows whose product has Inativo set.
        /// </summary>
        public ProdutoChamada Get(long chamadaProduto = 0, bool filtrarInativos = true)
        {
            try
            {
                string comando = "SELECT * FROM ProdutoChamada ";
                comando += "INNER JOIN Produto as Prod on Prod.IdProduto = ProdutoChamada.IdProduto ";
                comando += "WHERE ProdutoChamada.IdProdutoChamada is not null  ";

                if (chamadaProduto > 0)
                    comando += " and Chamada = @chamadaProduto";
                if (filtrarInativos)
                    comando += " and prod.Inativo = 0";


                return Conexao.Conexao.Query<ProdutoChamada>(comando, new { chamadaProduto }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Whole table, unfiltered.
        /// </summary>
        public List<ProdutoChamada> GetLista()
        {
            try
            {
                var comando = "SELECT * FROM ProdutoChamada ";

                return Conexao.Conexao.Query<ProdutoChamada>(comando).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Finds the ProdutoChamada of the product sold on a given sale item by joining through
        /// Produto to VendasItens; null when the item or its product has no row.
        /// </summary>
        public ProdutoChamada GetIdVendasItens(string idVendasItens)
        {
            try
            {
                var comando = "SELECT * FROM ProdutoChamada";
                comando += "\n INNER JOIN Produto as Prod on Prod.IdProduto = ProdutoChamada.IdProduto ";
                comando += "\n INNER JOIN VendasItens as ven on ven.IdProduto = Prod.IdProduto ";
                comando += "\n WHERE ProdutoChamada.IdProdutoChamada is not null  ";
                comando += "\n AND ven.idVendasItens = @idVendasItens ";

                return Conexao.Conexao.Query<ProdutoChamada>(comando, new { idVendasItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// A null or empty idproduto adds no WHERE, so the first row of the table is returned
        /// rather than null.
        /// </summary>
        public ProdutoChamada GetIdProduto(string idproduto)
        {
            try
            {
                var comando = "SELECT * FROM ProdutoChamada";
                if (!string.IsNullOrEmpty(idproduto))
                {
                    comando += " Where IdProduto = @IdProduto";
                }

                return Conexao.Conexao.Query<ProdutoChamada>(comando, new { IdProduto = idproduto }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loops until an insert succeeds or a non-constraint error occurs. Example: with Chamada 0
        /// the generator supplies a code, say 120; if GetCodChamada finds 120 in use, Chamada
        /// resets to 0 and the next pass asks for a new code. A caller-supplied Chamada that is
        /// already taken is replaced the same way.
        /// </summary>
        public ProdutoChamada Post(bool gravarIntegracao = true)
        {
            while (true)
            {
                try
                {
                    var produtoChamada = this;
                    if (string.IsNullOrEmpty(produtoChamada.IdProdutoChamada))
                        produtoChamada.IdProdutoChamada = GeradorCodigo.GerarCodigoID("ProdutoChamada", "IdProdutoChamada");

                    if (this.Chamada == 0)
                        produtoChamada.Chamada = GeradorCodigo.GerarCodigoChamada("ProdutoChamada", "Chamada");

                    // The pre-check catches most duplicate codes; a row added between this check
                    // and the insert is handled by the constraint message in the catch below.
                    if (this.GetCodChamada(produtoChamada.Chamada) != null)
                    {
                        this.Chamada = 0;
                        continue;
                    }

                    // gravarIntegracao is passed through to Insert as integracao.
                    Conexao.Conexao.Insert(produtoChamada, "ProdutoChamada", integracao: gravarIntegracao);
                    return produtoChamada;
                }
                catch (Exception ex)
                {
                    //Strings que não considerar no Exception  
                    if (ex.Message != null && (ex.Message.Contains("PK_") || ex.Message.Contains("IX_")))
                    {
                        // A message naming a PK_ or IX_ constraint means the key or the code was
                        // taken; both are cleared so the next pass generates fresh values.
                        this.IdProdutoChamada = null;
                        this.Chamada = 0;
                        continue;
                    }
                    else
                        throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Updates by IdProdutoChamada, passing gravarIntegracao through; the key must already be
        /// set.
        /// </summary>
        public ProdutoChamada Put(bool gravarIntegracao = true)
        {
            try
            {
                var produtoChamada = this;

                Conexao.Conexao.Update(produtoChamada, "ProdutoChamada", "IdProdutoChamada", integracao: gravarIntegracao);
                return produtoChamada;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Codes of 0 or less return null without querying.
        /// </summary>
        public ProdutoChamada GetCodChamada(long codchama)
        {
            try
            {
                if (codchama <= 0)
                    return null;

                return Conexao.Conexao.Query<ProdutoChamada>("SELECT * FROM ProdutoChamada Where Chamada = @codchama", new { codchama = codchama }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// True when a row with this instance's IdProdutoChamada exists; any query failure is
        /// logged through LogPdv and reported as false, so false does not always mean absent.
        /// </summary>
        public bool Existe()
        {
            try
            {
                var comando = "  SELECT * FROM ProdutoChamada Where IdProdutoChamada = @IdProdutoChamada ";
                return Conexao.Conexao.Query<ProdutoChamada>(comando, new { IdProdutoChamada = IdProdutoChamada }).FirstOrDefault() != null;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }
    }
}
