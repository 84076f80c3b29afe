/*
 * Reads and writes the lines of a transfer in the TransferenciaItens table, extending the shared
 * TransferenciaItensModel. Items can be fetched by id or by transfer. GetImpressao joins product
 * unit and call-code data into TransferenciaItemExibicao rows, giving each line its decimal places
 * and call code. Post and Put save the instance they are called on.
 */
namespace OBTETIX.Model.ModelTransferencia
{
    using OBTETIX.Conexao;
    using OBTETIX.Model.ModelTransferencia.NoDB;
    using OBTETIX.SharedModel.SharedTransferencia;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class TransferenciaItens: TransferenciaItensModel
    {
        public List<TransferenciaItens> Get(string idTransferenciaItens = null)
        {
            try
            {
                // The trailing space keeps the optional WHERE separated from the table name.
                var sql = "SELECT * FROM TransferenciaItens ";
                // A null or empty id returns every item of every transfer.
                if (!string.IsNullOrEmpty(idTransferenciaItens))
                {
                    sql += " WHERE idTransferenciaItens = @idTransferenciaItens";
                }
                return Conexao.Query<TransferenciaItens>(sql, new { idTransferenciaItens }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With filtrarCancelado, only rows where Cancelado equals 0 are kept. In SQL a NULL
        /// Cancelado does not equal 0, so those rows are left out as well, unlike the ISNULL checks
        /// in Transferencia.Get.
        /// </summary>
        public List<TransferenciaItens> GetIdTransferencia(string idTransferencia, bool filtrarCancelado = false)
        {
            try
            {
                var sql = "SELECT * FROM TransferenciaItens WHERE idTransferencia = @idTransferencia";
                if (filtrarCancelado)
                {
                    sql += " and TransferenciaItens.Cancelado = 0"; 
                }
                return Conexao.Query<TransferenciaItens>(sql, new { idTransferencia }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Only items not cancelled are returned. The inner joins drop any item whose product has
        /// no unit or call code row, and a product with several call codes yields one row per code.
        /// </summary>
        public List<TransferenciaItemExibicao> GetImpressao(string idTransferencia)
        {
            try
            {
                return Conexao.Query<TransferenciaItemExibicao>(
                    "SELECT ti.*,pu.CasasDecimais,pc.Chamada FROM TransferenciaItens as ti " +
                    "\n INNER JOIN Produto as p on p.IdProduto = ti.IdProduto " +
                    "\n INNER JOIN ProdutoUnidade as pu on pu.IdProdutoUnidade = p.IdProdutoUnidade " +
                    "\n INNER JOIN ProdutoChamada as pc on pc.IdProduto = p.IdProduto"+
                    "\n WHERE ti.Cancelado = 0 AND ti.idTransferencia = @idTransferencia", new { idTransferencia }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public TransferenciaItens Post()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.idTransferenciaItens))
                {
                    // A new id is generated only when the instance has none.
                    obj.idTransferenciaItens = GeradorCodigo.GerarCodigoID("TransferenciaItens", "IdTransferenciaItens");
                }
                Conexao.Insert(obj, "TransferenciaItens");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        public int Put()
        {
            try
            {
                // Keyed on idTransferenciaItens; the returned int is whatever Conexao.Update
                // reports.
                return Conexao.Update(this, "TransferenciaItens", "idTransferenciaItens");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
