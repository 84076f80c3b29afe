using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// Link of a product to a collection (Colecao) in one company, stored in the ProdutoColecao
    /// table, with the catalogue page where the product appears.
    /// </summary>
    public class ProdutoColecao
    {
        public string idProdutoColecao { get; set; }
        public string idColecao { get; set; }
        public string idProduto { get; set; }
        public string idEmpresa { get; set; }
        public DateTime? DataInclusao { get; set; }
        public string Pagina { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// Every link of the product, active or not.
        /// </summary>
        public List<ProdutoColecao> Get(string idProduto)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoColecao>("SELECT * FROM ProdutoColecao WHERE idProduto = @idProduto", new { idProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoColecao GetId(string idProdutoColecao)
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoColecao>("SELECT * FROM ProdutoColecao WHERE idProdutoColecao = @idProdutoColecao", new { idProdutoColecao }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoColecao Post(bool gravarIntegracao = true)
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoColecao))
                    idProdutoColecao = GeradorCodigo.GerarCodigoID("ProdutoColecao", "idProdutoColecao");

                Conexao.Conexao.Insert(this, "ProdutoColecao", integracao: gravarIntegracao);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoColecao Put()
        {
            try
            {
                Conexao.Conexao.Update(this, "ProdutoColecao", "idProdutoColecao");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
