/*
 * Reads and writes rows of the ComissaoFaixaDesconto table through the static Conexao.Conexao
 * helpers. Post inserts the instance itself as the record and Put updates it. Every method catches
 * any failure and rethrows a new Exception that carries only the original message.
 */
using OBTETIX.SharedModel.Comissao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Comissao
{
    public class ComissaoFaixaDesconto : ComissaoFaixaDescontoModel
    {
        /// <summary>
        /// Returns the rows whose idComissaoPerfil equals the comissao argument. With
        /// filtrarInativo true, only rows with Inativo = 0 come back; otherwise inactive rows are
        /// included too.
        /// </summary>
        public List<ComissaoFaixaDesconto> GetComissao(string comissao, bool filtrarInativo = false)
        {
            try
            {
                string query = "SELECT * FROM ComissaoFaixaDesconto where idComissaoPerfil = @comissao";

                if (filtrarInativo)
                    query += " AND Inativo = 0";

                return OBTETIX.Conexao.Conexao.Query<ComissaoFaixaDesconto>(query, new { comissao = comissao }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

        public List<ComissaoFaixaDesconto> Get()
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<ComissaoFaixaDesconto>(@"SELECT * FROM ComissaoFaixaDesconto ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }
        public ComissaoFaixaDesconto Post()
        {
            try
            {
                var Obj = this;
                // A caller-supplied id is kept. Only a null or empty id gets a generated one
                // before the insert, so the returned object carries the id that was stored.
                if (string.IsNullOrEmpty(Obj.idComissaoFaixaDesconto))
                    Obj.idComissaoFaixaDesconto = Conexao.GeradorCodigo.GerarCodigoID("ComissaoFaixaDesconto", "IdComissaoFaixaDesconto");
                Conexao.Conexao.Insert(Obj, "ComissaoFaixaDesconto");
                return Obj;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public int Put()
        {
            try
            {
                var Obj = this;
                return Conexao.Conexao.Update(Obj, "ComissaoFaixaDesconto", "IdComissaoFaixaDesconto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
