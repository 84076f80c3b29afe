/*
 * Reads and writes the items of a stock count in the ContagemItem table, extending the shared
 * ContagemItemModel. Items can be looked up by id, by count, or by count plus product or grade,
 * and GetContagemItemViewModel joins product, call code, maker and unit data into display rows.
 * That search takes either a number, matched against EAN and call codes, or text, matched against
 * the description. Salvar picks Post or Put depending on whether the item already has an id.
 */
namespace OBTETIX.Model.ModelContagem
{
    using OBTETIX.Conexao;
    using OBTETIX.SharedModel.Contagem.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ContagemItem: OBTETIX.SharedModel.Contagem.Model.ContagemItemModel
    {

        public List<ContagemItem> Get(string idContagemItem = null)
        {
            try
            {
                // Cancelled items are left out; a NULL Cancelado counts as not cancelled.
                var sql = "SELECT * FROM ContagemItem WHERE ISNULL(Cancelado,0) <> 1";
                if (!string.IsNullOrEmpty(idContagemItem))
                {
                    sql += " AND idContagemItem = @idContagemItem";
                }
                return Conexao.Query<ContagemItem>(sql, new { idContagemItem }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns at most one item of the count. When a grade id is given, only the grade is
        /// matched and idProduto is ignored. Otherwise the match is by idProduto, and a null
        /// idProduto then matches nothing. The result is null when no item matches.
        /// </summary>
        public ContagemItem GetIdContagemProduto(string idContagem, string idProduto = null, string idGradeProduto = null)
        {
            try
            {
                if (string.IsNullOrEmpty(idGradeProduto))
                {
                    return Conexao.Query<ContagemItem>("SELECT * FROM ContagemItem WHERE idContagem = @idContagem and  idProduto = @idProduto", new { idContagem, idProduto }).FirstOrDefault();
                }

                return Conexao.Query<ContagemItem>("SELECT * FROM ContagemItem WHERE idContagem = @idContagem and  idProdutoGrade = @idGradeProduto", new { idContagem, idGradeProduto }).FirstOrDefault();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<ContagemItem> GetIdContagem(string idContagem)
        {
            try
            {
                // Unlike Get, this returns cancelled items as well.
                return Conexao.Query<ContagemItem>("SELECT * FROM ContagemItem WHERE idContagem= @idContagem", new { idContagem }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The inner joins keep only items whose product has a call code, a maker and a unit row.
        /// If several call codes exist for a product, the item can appear once per code.
        /// </summary>
        public List<ContagemItemViewModel> GetContagemItemViewModel(string idContagem, string pesquisa = null, bool filtrarCancelados = false)
        {
            try
            {
                string sql = string.Empty;

                sql += " select ProdCh.Chamada as CodigoChamada,";
                sql += "        Prod.IdProduto as IdProduto,";
                sql += " \t   Cont.idProdutoGrade as idProdutoGrade,";
                sql += " \t   Cont.idContagem as IdContagem,";
                sql += " \t   Cont.DescricaoProduto as Descricao,";
                sql += " \t   pFab.Descricao as Fabricante,";
                sql += " \t   Cont.Cancelado as Cancelado,";
                sql += " \t   Cont.QtdAnterior as QtdAnterior,";
                sql += " \t   Cont.QtdContada as QtdContada,";
                sql += " \t   Un.CasasDecimais as CasasDecimais,";
                sql += " \t   Cont.Cancelado as Cancelado";
                sql += " from ContagemItem as Cont";
                sql += " inner join Produto as Prod on (Prod.idProduto = Cont.idProduto)";
                sql += " inner join ProdutoChamada as ProdCh on (ProdCh.idProduto = Prod.idProduto)";
                sql += " inner join ProdutoFabricante as pFab on (pFab.idFabricante = Prod.idFabricante)";
                sql += " inner join ProdutoUnidade as Un on (Un.idProdutoUnidade = Prod.idProdutoUnidade)";
                // A search that parses as a whole number is treated as a code. Example: with
                // "7891" the item must match an active product EAN, the call code or the grade
                // EAN, each compared with 7891. When parsing fails, chamadaNumero is 0 and the
                // joins below are not added.
                if (long.TryParse(pesquisa, out long chamadaNumero))
                {
                    sql += " left join ProdutoEan as ean on (ean.idProduto = Prod.idProduto and ean.Inativo != 1 and ean.EAN = @chamada)";
                    sql += " left join ProdutoGrade as grade on (grade.idProdutoGrade = Cont.idProdutoGrade)";
                    sql += " WHERE Cont.idContagem = @idContagem and (ean.EAN = @chamada or ProdCh.Chamada = @chamada or grade.EAN = @chamada) ";
                }
                else
                {
                    sql += " WHERE Cont.idContagem = @idContagem";
                    // A text search matches the description with LIKE. Example: " arroz" becomes
                    // %ARROZ%, matching any description that contains it.
                    if (!string.IsNullOrEmpty(pesquisa))
                    {
                        sql += " AND Cont.DescricaoProduto like @pesquisaLike ";
                    }
                }

                if (filtrarCancelados)
                {
                    sql += " AND ISNULL(Cont.Cancelado, 0) = 0 ";
                }

                // For a null search the null-conditional gives "%%", and the value is sent even
                // though no clause uses it.
                var pesquisaLike = "%" + pesquisa?.Trim().ToUpper() + "%";
                return Conexao.Query<ContagemItemViewModel>(sql, new { idContagem, chamada = chamadaNumero, pesquisa, pesquisaLike }).ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public ContagemItem Post()
        {
            try
            {
                var obj = this;
                // Post generates the id only when it is empty; Salvar relies on this same check to
                // choose between Post and Put.
                if (string.IsNullOrEmpty(obj.IdContagemItem))
                {
                    obj.IdContagemItem = GeradorCodigo.GerarCodigoID("ContagemItem", "idContagemItem");
                }
                Conexao.Insert(obj, "ContagemItem");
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
                return Conexao.Update(this, "ContagemItem", "idContagemItem");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// An empty IdContagemItem means a new item, so Post inserts it and fills in the id. Any
        /// other value is treated as an existing row and updated by Put.
        /// </summary>
        public void Salvar()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.IdContagemItem))
                {
                    obj.Post();
                }
                else
                {
                    obj.Put();
                }
                
            }
            catch (Exception e)
            {
                // The exception is written to the console and then rethrown unchanged, so the
                // caller sees the exception raised inside Post or Put.
                Console.WriteLine(e);
                throw;
            }
        }
    }
}
