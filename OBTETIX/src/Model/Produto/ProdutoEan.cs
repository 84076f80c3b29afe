/*
 * Maps the ProdutoEan table, which holds barcodes (EAN) for products, each with an Inativo flag.
 * Reads select by key, by product or by barcode, and the product and barcode lookups can leave out
 * inactive rows. Post refuses a barcode already stored with the same flag and retries with a new
 * key when the insert hits a PK_ constraint. Failures are rethrown as a plain Exception with the
 * original message, except in GetPrimeiroAtivo, which logs and returns null.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.Contagem.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoEan
    {
        public string IdProdutoEan { get; set; }
        public string IdProduto { get; set; }
        public string EAN { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// Returns the fixed text "ProdutoEan" for every instance, not any field value.
        /// </summary>
        public override string ToString()
        {
            return "ProdutoEan";
        }

        /// <summary>
        /// Null when no row has the key.
        /// </summary>
        public ProdutoEan GetId(string idProdutoEan)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoEan>("SELECT * FROM ProdutoEan Where IdProdutoEan = @IdProdutoEan ", new { IdProdutoEan = idProdutoEan }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// produto must not be null, since its IdProduto is read; with filtrarInativo only rows
        /// with inativo = 0 are kept, so rows with a NULL flag are left out here.
        /// </summary>
        public List<ProdutoEan> Get(Produto produto, bool filtrarInativo = true)
        {
            try
            {
                string comando = "SELECT * FROM ProdutoEan Where IdProduto = @IdProduto ";
                if (filtrarInativo)
                    comando += "and inativo = 0";

                return Conexao.Conexao.Query<ProdutoEan>(comando, new { IdProduto = produto.IdProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same query as Get but takes the product key directly.
        /// </summary>
        public List<ProdutoEan> GetidProduto(string idProduto, bool filtrarInativo = true)
        {
            try
            {
                string comando = "SELECT * FROM ProdutoEan Where IdProduto = @IdProduto ";
                if (filtrarInativo)
                    comando += "and inativo = 0";

                return Conexao.Conexao.Query<ProdutoEan>(comando, new { IdProduto = idProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public List<ProdutoEan> GetLista()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoEan>("SELECT * FROM ProdutoEan").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// TOP 1 limits the result to at most one item even though a list is returned; rows map
        /// onto ProdutoEanViewModel instead of ProdutoEan.
        /// </summary>
        public List<ProdutoEanViewModel> GetListaProdutoEanViewModel(string idProduto, bool filtrarInativo = true)
        {
            try
            {
                string comando = "SELECT TOP 1 * FROM ProdutoEan Where IdProduto = @IdProduto ";
                if (filtrarInativo)
                    comando += "and inativo = 0";

                return Conexao.Conexao.Query<ProdutoEanViewModel>(comando, new { IdProduto = idProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Null or empty input returns null without a query; the input is trimmed, so " 789123 "
        /// matches "789123". ISNULL counts a NULL flag as active, unlike Get.
        /// </summary>
        public ProdutoEan GetEan(string eanPesquisar, bool filtrarInativo = true)
        {
            try
            {
                if (string.IsNullOrEmpty(eanPesquisar))
                    return null;

                string comando = "SELECT * FROM ProdutoEan Where EAN = @EAN ";
                if (filtrarInativo)
                    comando += " AND ISNULL(inativo,0) = 0";

                return Conexao.Conexao.Query<ProdutoEan>(comando, new { EAN = eanPesquisar.Trim() }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loops until the insert succeeds or an error other than a PK_ violation occurs.
        /// </summary>
        public ProdutoEan Post(bool gravarIntegracao = true)
        {
            while (true)
            {
                try
                {
                    var ean = this;

                    // This connection is used only for the duplicate check; the insert itself goes
                    // through Conexao.Conexao.Insert.
                    System.Data.IDbConnection connection = Conexao.Conexao.CreateConnection(false, 600);
                    if (string.IsNullOrEmpty(ean.IdProdutoEan))
                        ean.IdProdutoEan = GeradorCodigo.GerarCodigoID("ProdutoEan", "IdProdutoEan");

                    // A barcode counts as taken only if a row has the same EAN and the same
                    // Inativo value, so an active EAN can be added while an inactive copy exists.
                    // The thrown message contains no PK_, so the catch rethrows it and the loop
                    // ends.
                    if (connection.Query<ProdutoEan>("select * from ProdutoEan where EAN = @EAN AND Inativo = @Inativo ",
                        new { EAN = ean.EAN, Inativo = ean.Inativo }).Any())
                    {
                        throw new Exception("EAN já cadastrado");
                    }

                    if (string.IsNullOrEmpty(ean.IdProdutoEan))
                        ean.IdProdutoEan = GeradorCodigo.GerarCodigoID("ProdutoEan", "IdProdutoEan");


                    Conexao.Conexao.Insert(ean, "ProdutoEan", integracao: gravarIntegracao);
                    return ean;
                }
                catch (Exception ex)
                {
                    // A PK_ message means the generated key collided; clearing it makes the next
                    // pass generate another.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdProdutoEan = null;

                        continue;
                    }
                    else
                        throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Updates by IdProdutoEan, passing integracao through; the key must already be set.
        /// </summary>
        public ProdutoEan Put(bool integracao = true)
        {
            try
            {
                var produtoEAN = this;

                Conexao.Conexao.Update(produtoEAN, "ProdutoEan", "IdProdutoEan", integracao: integracao);
                return produtoEAN;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Always excludes inactive rows; any failure is logged through LogPdv and yields null, the
        /// same result as no match.
        /// </summary>
        internal ProdutoEan GetPrimeiroAtivo(string idProduto)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoEan>("SELECT TOP 1 * FROM ProdutoEan Where IdProduto = @idProduto AND inativo = 0 ", new { IdProduto = idProduto }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
