/*
 * Maps one row of EntradaNFItem, a line of an entry invoice, with Dapper reads and writes through
 * Conexao.Conexao. Salvar is the write entry point. A null or empty id routes it to the private
 * Post, which generates an id and inserts; any other id routes it to Put, which updates by
 * idEntradaNFItem. DevolucaoNFCompleta.Salvar raises qDevolvido by calling Get and then Salvar.
 * The query methods rethrow failures with only the message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.EntradaDeNF
{
    public class EntradaNFItem
    {
        public string idEntradaNFItem { get; set; }
        public string idEntradaNF { get; set; }
        public string idProduto { get; set; }
        public int nItem { get; set; }
        public string infAdProduto { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public long CFOP { get; set; }
        public string cEAN { get; set; }
        public string cProd { get; set; }
        public decimal qCom { get; set; }
        public decimal qComNota { get; set; }
        public string uCom { get; set; }
        public decimal? vDesc { get; set; }
        public decimal? vFrete { get; set; }
        public decimal? vOutro { get; set; }
        public decimal vProd { get; set; }
        public decimal vSeg { get; set; }
        public decimal vUnCom { get; set; }
        public string xPed { get; set; }
        public string xProd { get; set; }
        public decimal Fracionado { get; set; }
        public string idProdutoGrade { get; set; }
        public decimal? vST { get; set; }
        public decimal? vPIS { get; set; }
        public decimal? vICMS { get; set; }
        public decimal? pICMS { get; set; }
        public decimal? pIPI { get; set; }
        public decimal? vBC { get; set; }
        public decimal? vBCST { get; set; }
        public string CST { get; set; }
        public decimal? PrecoVenda { get; set; }
        /// <summary>
        /// Running total of quantity returned; each save of a linked return line adds only its
        /// change in QCom.
        /// </summary>
        public decimal qDevolvido { get; set; }
        public bool? Cancelado { get; set; }
        public bool? DividirFracao { get; set; }

        /// <summary>
        /// Returns null when no row matches, which DevolucaoNFCompleta.Salvar checks before
        /// changing qDevolvido.
        /// </summary>
        public EntradaNFItem Get(string idEntradaNFItem)
        {
            try
            {
                return Conexao.Conexao.Query<EntradaNFItem>("SELECT * FROM EntradaNFItem where idEntradaNFItem = @idEntradaNFItem",
                    new { idEntradaNFItem }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<EntradaNFItem> GetIdEntradaNf(string idEntradaNF)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<EntradaNFItem>("SELECT * FROM EntradaNFItem WHERE idEntradaNF = @idEntradaNF",
                    new { idEntradaNF }).ToList();
                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Generates an id only when idEntradaNFItem is null or empty, then inserts this instance;
        /// it is reached only through Salvar.
        /// </summary>
        private EntradaNFItem Post()
        {
            try
            {
                var modelInsert = this;
                if (String.IsNullOrEmpty(modelInsert.idEntradaNFItem))
                {
                    modelInsert.idEntradaNFItem = GeradorCodigo.GerarCodigoID("EntradaNFItem", "idEntradaNFItem", false);
                }
                Conexao.Conexao.Insert(modelInsert, "EntradaNFItem");
                return modelInsert;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns whatever Conexao.Update returns; Salvar discards it.
        /// </summary>
        public int Put()
        {
            try
            {
                return Conexao.Conexao.Update(this, "EntradaNFItem", "idEntradaNFItem");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Has no try block, so failures from Post or Put reach the caller as the message-only
        /// Exception they throw. Unlike DevolucaoNF.Salvar, an empty id counts as new here.
        /// </summary>
        public EntradaNFItem Salvar()
        {
            if (string.IsNullOrEmpty(idEntradaNFItem))
            {
                this.Post();
            }
            else
            {
                this.Put();
            }
            return this;
        }
    }
}
