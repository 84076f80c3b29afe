/*
 * Persists the line items of an incoming invoice in the EntradaNFItem table. Fields come from
 * EntradaNFItemShared, and this part adds insert, update and lookups by invoice and by product.
 * Salvar picks Post when idEntradaNFItem is empty and Put otherwise. Failures are rethrown as a
 * plain Exception that carries only the message.
 */
using Dapper;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Dialogos;
using OBTETIX.SharedModel.EntradaDeNF;

namespace OBTETIX.Model.EntradaDeNF
{
    public partial class EntradaNFItem : EntradaNFItemShared
    {
        /// <summary>
        /// Small holder that pairs a product code with an ICMS tax situation and a cancelled flag;
        /// nothing in this file reads it.
        /// </summary>
        public class detail
        {
            public string codigoProduto { get; set; }
            public SituacaoTributacaoIcms SituacaoTributacaoIcms { get; set; }
            public bool Cancelado { get; set; }
        }


        /// <summary>
        /// Generates idEntradaNFItem only when it is empty, so a caller-assigned id is inserted
        /// unchanged.
        /// </summary>
        public EntradaNFItem Post()
        {
            try
            {
                if (string.IsNullOrEmpty(idEntradaNFItem))
                    idEntradaNFItem = Conexao.GeradorCodigo.GerarCodigoID("EntradaNFItem", "idEntradaNFItem");
                OBTETIX.Conexao.Conexao.Insert(this, tableName: "EntradaNFItem");
                return this;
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
                return OBTETIX.Conexao.Conexao.Update(this, tableName: "EntradaNFItem", primaryKey: "idEntradaNFItem");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public List<EntradaNFItem> GetIdEntradaNf(string idEntradaNf)
        {
            try
            {
                // Returns every item of the invoice, cancelled ones included; callers such as
                // GerarEtiquetas skip those themselves.
                return OBTETIX.Conexao.Conexao.Query<EntradaNFItem>("Select * from EntradaNFItem where idEntradaNf = @idEntradaNf",
                    new { idEntradaNf }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public EntradaNFItem GetIdProduto(string idProduto, string idEntradaNf)
        {
            try
            {
                // If the same product appears on several lines of one invoice, this returns only
                // the first row the database yields, with no ordering applied.
                return OBTETIX.Conexao.Conexao.Query<EntradaNFItem>("Select * from EntradaNFItem where idEntradaNf = @idEntradaNf and idProduto = @idProduto",
                    new { idEntradaNf, idProduto }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public EntradaNFItem Salvar()
        {
            // After Post has assigned the id, a later Salvar on the same object updates instead of
            // inserting again.
            if (string.IsNullOrEmpty(this.idEntradaNFItem))
                this.Post();
            else
                this.Put();

            return this;

        }
    }
}
