/*
 * Maps one row of DevolucaoNFItem, a line of a return invoice, and runs its Dapper reads and
 * writes through Conexao.Conexao. Post and Put are public and are called directly by
 * DevolucaoNFCompleta.Salvar, which picks between them by whether IdDevolucaoNFItem is empty.
 * Every method rethrows failures as a new Exception carrying only the message, without logging.
 */
namespace OBTETIX.Model.Devolucao
{
    using GeradorCodigo = OBTETIX.Conexao.GeradorCodigo;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class DevolucaoNFItem
    {
        public string IdDevolucaoNFItem { get; set; }
        public string IdDevolucaoNF { get; set; }
        public string IdProduto { get; set; }
        public int NItem { get; set; }
        public string InfAdProduto { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public long CFOP { get; set; }
        public string CEAN { get; set; }
        public string CProd { get; set; }
        /// <summary>
        /// Returned quantity; DevolucaoNFCompleta.Salvar uses the difference between its stored and
        /// new values to update the linked entry item's qDevolvido.
        /// </summary>
        public decimal QCom { get; set; }
        public string UCom { get; set; }
        public decimal? VDesc { get; set; }
        public decimal? VFrete { get; set; }
        public decimal? VOutro { get; set; }
        public decimal VProd { get; set; }
        public decimal VSeg { get; set; }
        public decimal VUnCom { get; set; }
        public string XPed { get; set; }
        public string XProd { get; set; }
        public decimal Fracionado { get; set; }
        public string idProdutoGrade { get; set; }
        /// <summary>
        /// Set from the matching ProdutosNotas when one is found; it links the line to the
        /// entry-invoice item whose returned quantity it moves.
        /// </summary>
        public string idEntradaNFItem { get; set; }
        public string idVendasItens { get; set; }
        /// <summary>
        /// Null while the line is not tied to a paid commission. GetIdVendasItens with
        /// comissaoAberta keeps only such lines, and PutEstornoComissao resets it to null.
        /// </summary>
        public string IdComissaoPaga { get; set; }
        public decimal vICMS { get; set; }
        public decimal pICMS { get; set; }
        public decimal pIPI { get; set; }
        public decimal vIPI { get; set; }
        public decimal vBC { get; set; }
        public decimal vBCst { get; set; }
        public decimal vICMSret { get; set; }


        /// <summary>
        /// Generates an id only when IdDevolucaoNFItem is null or empty, then inserts this instance
        /// and returns it with that id set.
        /// </summary>
        public DevolucaoNFItem Post()
        {
            try
            {
                var modelInsert = this;
                if (String.IsNullOrEmpty(modelInsert.IdDevolucaoNFItem))
                {
                    modelInsert.IdDevolucaoNFItem = GeradorCodigo.GerarCodigoID("DevolucaoNFItem", "idDevolucaoNFItem", false);
                }
                Conexao.Conexao.Insert(modelInsert, "DevolucaoNFItem");
                return modelInsert;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every return line of one sale line; when comissaoAberta is true it drops lines
        /// whose IdComissaoPaga is set.
        /// </summary>
        public List<DevolucaoNFItem> GetIdVendasItens(string idVendasItens, bool comissaoAberta = false)
        {
            try
            {
                string query = @"SELECT * FROM DevolucaoNFItem where idVendasItens = @idVendasItens";
                if (comissaoAberta)
                {
                    query += @"
 AND IdComissaoPaga is null";
                }
                return Conexao.Conexao.Query<DevolucaoNFItem>(query, new { idVendasItens }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates the row keyed by idDevolucaoNFItem from this instance, so the id must already be
        /// set.
        /// </summary>
        public DevolucaoNFItem Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "DevolucaoNFItem", "idDevolucaoNFItem");
                return modelUpdate;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads the header's idDevolucaoNF, so a null header throws before any query runs.
        /// </summary>
        public List<DevolucaoNFItem> GetIDdevolucaonf(DevolucaoNF devolucaoNF)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<DevolucaoNFItem>("SELECT * FROM DevolucaoNFItem WHERE idDevolucaoNF = @idDevolucaoNF",
                    new { idDevolucaoNF = devolucaoNF.idDevolucaoNF }).ToList();

                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Dapper expands the array into the IN list, one parameter per id.
        /// </summary>
        public List<DevolucaoNFItem> GetIdsDevolucoes(string[] idsDevolucoes)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<DevolucaoNFItem>("SELECT * FROM DevolucaoNFItem WHERE idDevolucaoNF in @idsDevolucoes",
                    new { idsDevolucoes }).ToList();

                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlinks every return line from the given paid commission at once, so those lines count
        /// as open again for GetIdVendasItens with comissaoAberta.
        /// </summary>
        public void PutEstornoComissao(string idComissaoPaga)
        {
            try
            {
                Conexao.Conexao.Execute(@"UPDATE DevolucaoNFItem SET IdComissaoPaga = NULL WHERE idcomissaopaga = @idComissaoPaga", new
                {
                    idComissaoPaga
                });
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
