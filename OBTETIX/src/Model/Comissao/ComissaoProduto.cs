/*
 * Data access for per-product commission rows in ComissaoProduto, which tie a product, and
 * optionally a grade, to an empresa and a commission profile through idComissaoPerfil. Single
 * lookups return the first row or null, and the list readers return every match. Post gives this
 * instance a generated id when it has none and inserts it. Put updates the row by
 * IdComissaoProduto. Errors are rethrown as a new Exception holding only the original message.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.SharedModel.Comissao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Comissao {
    public class ComissaoProduto : ComissaoProdutoModel {

        /// <summary>
        /// The grade condition is added only when grade is non-empty. Without it, rows for every
        /// grade of the product in that empresa qualify and only the first one returned is used, so
        /// that result is not tied to any particular grade.
        /// </summary>
        public ComissaoProduto GetProdutoEmpresa(string produto, string empresa, string grade = null) {
            try {
                var consulta = @"SELECT * FROM ComissaoProduto WHERE idProduto = @produto and idEmpresa = @empresa";
                if (!string.IsNullOrEmpty(grade)) {
                    consulta += " and IdProdutoGrade = @grade ";
                }

                var p = new {
                    produto = produto,
                    empresa = empresa,
                    grade = grade
                };

                return Conexao.Conexao.Query<ComissaoProduto>(consulta, p).FirstOrDefault();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lookup by primary key. It returns null when no row has that id.
        /// </summary>
        internal ComissaoProduto GetId(string idComissaoProd) {
            try {
                var consulta = @"SELECT * FROM ComissaoProduto WHERE idComissaoProduto = @idComissaoProd";

                var p = new {
                    idComissaoProd = idComissaoProd
                };
                return Conexao.Conexao.Query<ComissaoProduto>(consulta, p).FirstOrDefault();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Unlike GetProdutoEmpresa, this is not limited to one empresa. An empty or null idGrade
        /// returns rows for every grade of the product.
        /// </summary>
        public List<ComissaoProduto> GetComissaoProduto(string produto, string idGrade = null) {
            try {
                var consulta = @"SELECT * FROM ComissaoProduto WHERE idProduto = @produto";
                if (!string.IsNullOrEmpty(idGrade)) {
                    consulta += " AND idProdutoGrade = @idGrade";
                }

                var p = new {
                    produto = produto,
                    idGrade = idGrade
                };
                return Conexao.Conexao.Query<ComissaoProduto>(consulta, p).ToList();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Loads the whole table with no filters.
        /// </summary>
        public List<ComissaoProduto> Get() {
            try {
                var consulta = @"SELECT * FROM ComissaoProduto ";

                return Conexao.Conexao.Query<ComissaoProduto>(consulta).ToList();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The id from GeradorCodigo is stored on this instance before the insert, so the returned
        /// object already carries it.
        /// </summary>
        public ComissaoProduto Post() {
            try {
                var insert = this;
                if (string.IsNullOrEmpty(insert.idComissaoProduto)) {
                    insert.idComissaoProduto = GeradorCodigo.GerarCodigoID(
                        "ComissaoProduto",
                        "IdComissaoProduto",
                        false
                    );
                }

                Conexao.Conexao.Insert(insert, "ComissaoProduto", null, null, true);

                return insert;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        public int Put() {
            try {
                return Conexao.Conexao.Update(this, "ComissaoProduto", "IdComissaoProduto", null, null, true);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public List<ComissaoProduto> GetComissao(string perfil) {
            try {
                var consulta = @"SELECT * FROM ComissaoProduto where idComissaoPerfil = @perfil";

                return Conexao.Conexao.Query<ComissaoProduto>(consulta, new { perfil }).ToList();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
