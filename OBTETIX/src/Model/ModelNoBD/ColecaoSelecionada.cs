/*
 * Reads ProdutoColecao rows joined to Colecao, Produto, Empresa and Pessoa, giving each
 * product-collection link its DescricaoColecao, DataLancamento, product Descricao and company
 * NomeFantasia. Get fetches one active link by id. GetColecao lists active links filtered on the
 * collection and, optionally, on product and company. Left joins keep a link even when a related
 * row is missing, leaving those columns null. Nothing here writes to the database.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class ColecaoSelecionada
    {
        public string idProdutoColecao { get; set; }
        public string idColecao { get; set; }
        public string DescricaoColecao { get; set; }
        public string idProduto { get; set; }
        public string Descricao { get; set; }
        public string idEmpresa { get; set; }
        public string NomeFantasia { get; set; }
        public DateTime? DataInclusao { get; set; }
        public bool Inativo { get; set; }
        public string Pagina { get; set; }
        public DateTime? DataLancamento { get; set; }
        /// <summary>
        /// No query here selects Salvar, so it stays false after loading.
        /// </summary>
        public bool Salvar { get; set; }

        /// <summary>
        /// Returns null when the id is missing or its link is inactive. Pagina is not selected
        /// here, unlike in GetColecao.
        /// </summary>
        public ColecaoSelecionada Get(string idProdutoColecao)
        {
            try
            {
                var sql = $" Select pc.idProdutoColecao, pc.idColecao, co.DescricaoColecao,"
                        + $" pc.idProduto, pro.Descricao, pc.idEmpresa, pes.NomeFantasia, pc.DataInclusao, pc.Inativo, co.DataLancamento "
                        + $" From ProdutoColecao as pc "
                        + $" left join Colecao as co on pc.idColecao = co.idColecao "
                        + $" left join Produto as pro on pc.idProduto = pro.idProduto "
                        + $" left join Empresa as emp on pc.idEmpresa = emp.idEmpresa "
                        + $" left join Pessoa  as pes on emp.idPessoa = pes.idPessoa "
                        + $" where pc.idProdutoColecao = @idProdutoColecao and pc.Inativo = 0 ";

                var param = new { idProdutoColecao = idProdutoColecao };
                return Conexao.Conexao.Query<ColecaoSelecionada>(sql, param).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Igual chooses equal or not-equal on idColecao, so with Igual false it lists a product's
        /// links to every other collection. Empty strings for idProduto or idEmpresa drop those
        /// filters. Null is not an empty string, so a null adds the filter with a null parameter,
        /// and that filter matches no row.
        /// </summary>
        public List<ColecaoSelecionada> GetColecao(string idColecao, string idProduto = "", string idEmpresa = "", bool Igual = true)
        {
            try
            {
                var sql = $" Select pc.idProdutoColecao, pc.idColecao, co.DescricaoColecao,";
                                sql += $" pc.idProduto, pro.Descricao, pc.idEmpresa, pes.NomeFantasia, pc.DataInclusao, pc.Inativo, pc.Pagina, co.DataLancamento ";
                                sql += $" From ProdutoColecao as pc ";
                                sql += $" left join Colecao as co on pc.idColecao = co.idColecao ";
                                sql += $" left join Produto as pro on pc.idProduto = pro.idProduto ";
                                sql += $" left join Empresa as emp on pc.idEmpresa = emp.idEmpresa ";
                                sql += $" left join Pessoa  as pes on emp.idPessoa = pes.idPessoa ";
                                sql += $" where  pc.Inativo = 0 ";
                                if (Igual)
                                {
                                    sql += $" and pc.idColecao = @idColecao ";
                                }
                                else
                                {
                                    sql += $" and pc.idColecao != @idColecao ";
                                }
                                if (idProduto != "")
                                {
                                    sql += $" and pc.idProduto = @idProduto ";
                                }
                                if (idEmpresa != "")
                                {
                                    sql += $" and pc.idEmpresa = @idEmpresa ";
                                }

                // All three values are passed each time, even when the SQL leaves out their
                // clauses.
                var param = new { idColecao= idColecao, idProduto= idProduto, idEmpresa= idEmpresa };
                return Conexao.Conexao.Query<ColecaoSelecionada>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
