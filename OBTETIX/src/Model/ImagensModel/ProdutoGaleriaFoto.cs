/*
 * Links products to images through the ProdutoGaleriaFoto table, one row per product-image pair.
 * Get and GetId return link rows. GetImagens follows each link's idImagens into Imagens.Getid to
 * build the product's image list. Post inserts a link, generating its id when none is set, and Put
 * updates it by idProdutoGaleriaFoto.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ImagensModel
{
    public class ProdutoGaleriaFoto
    {
        public string idProdutoGaleriaFoto { get; set; }
        public string idProduto { get; set; }
        public string idImagens { get; set; } //FK 
        public bool Inativo { get; set; }
        /// <summary>
        /// Returns every link for the product, inactive ones included.
        /// </summary>
        public List<ProdutoGaleriaFoto> Get(string idProduto)
        {
            try
            {
                var sql = $"SELECT * FROM ProdutoGaleriaFoto WHERE idProduto = @idProduto";
                var param = new { idProduto = idProduto };
                return Conexao.Conexao.Query<ProdutoGaleriaFoto>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns, as a list, every row whose idProdutoGaleriaFoto equals the argument.
        /// </summary>
        public List<ProdutoGaleriaFoto> GetId(string idProdutoGaleria)
        {
            try
            {
                var sql = $"SELECT * FROM ProdutoGaleriaFoto WHERE idProdutoGaleriaFoto = @idProdutoGaleria";
                var param = new { idProdutoGaleria = idProdutoGaleria };
                return Conexao.Conexao.Query<ProdutoGaleriaFoto>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Runs one query for the links and then one Imagens.Getid per link, so a gallery of n
        /// links costs n + 1 queries. Inactive links are not filtered out, and links whose image
        /// row is missing are skipped. Any failure returns null rather than an empty list, so
        /// callers must handle both.
        /// </summary>
        public List<Imagens> GetImagens(string idProduto)
        {
            try
            {
                var sql = $"SELECT * FROM ProdutoGaleriaFoto WHERE idProduto = @idProduto";
                var param = new { idProduto = idProduto };
                var ProdutoGalerias = Conexao.Conexao.Query<ProdutoGaleriaFoto>(sql, param).ToList();
                List<Imagens> Retorno = new List<Imagens>();

                if (ProdutoGalerias?.Count > 0)
                {
                    foreach (var itemgal in ProdutoGalerias)
                    {
                        var img = new Imagens().Getid(itemgal.idImagens);
                        if (img != null) Retorno.Add(img);
                    }
                }
                return Retorno;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// A key clash here is not retried as it is in Imagens.Post; it surfaces as an exception.
        /// produtoGaleria is this object, so the generated id is written onto the caller's
        /// instance.
        /// </summary>
        public ProdutoGaleriaFoto Post()
        {
            try
            {
                ProdutoGaleriaFoto produtoGaleria = this;
                if (string.IsNullOrEmpty(produtoGaleria.idProdutoGaleriaFoto))
                {
                    produtoGaleria.idProdutoGaleriaFoto = GeradorCodigo.GerarCodigoID("ProdutoGaleriaFoto", "idProdutoGaleriaFoto");
                }
                Conexao.Conexao.Insert(produtoGaleria, "ProdutoGaleriaFoto");
                return produtoGaleria;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Updates the row matching this object's idProdutoGaleriaFoto and returns the same
        /// instance.
        /// </summary>
        public ProdutoGaleriaFoto Put()
        {
            try
            {
                ProdutoGaleriaFoto a = this;
                Conexao.Conexao.Update(a, "ProdutoGaleriaFoto", "idProdutoGaleriaFoto");
                return a;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    } // Galeria
}
