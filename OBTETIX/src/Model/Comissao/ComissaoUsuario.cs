/*
 * Data access for the rows linking users to commission profiles in ComissaoUsuario, queried
 * through Conexao.Conexao. The readers return lists filtered by user, by profile (optionally
 * active rows only), or the whole table. Post gives this instance a generated id when it has none
 * and inserts it, and Put updates it by IdComissaoUsuario. Errors are rethrown as a new Exception
 * with only the original message.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.SharedModel.Comissao;
using System;
using System.Collections.Generic;
using System.Linq;
namespace OBTETIX.Model.Comissao {
    public class ComissaoUsuario : ComissaoUsuarioModel {
        /// <summary>
        /// A user can be linked to several profiles, so every matching row is returned.
        /// </summary>
        public List<ComissaoUsuario> GetUsuario(string usuario) {
            try {
                var consulta = @"SELECT * FROM ComissaoUsuario where idUsuario = @usuario";

                return Conexao.Conexao.Query<ComissaoUsuario>(consulta, new { usuario }).ToList();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// With filtrarInativo, only rows whose Inativo is 0 are kept. The appended text holds no
        /// interpolated values, so comissao still reaches the query only as a parameter.
        /// </summary>
        public List<ComissaoUsuario> GetComissao(string comissao, bool filtrarInativo = false) {
            try {
                var consulta = @"SELECT * FROM ComissaoUsuario where idComissaoPerfil = @comissao";
                if (filtrarInativo) {
                    consulta += $@" and Inativo = 0";
                }

                return Conexao.Conexao.Query<ComissaoUsuario>(consulta, new { comissao }).ToList();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        public List<ComissaoUsuario> Get() {
            try {
                var consulta = @"SELECT * FROM ComissaoUsuario ";

                return Conexao.Conexao.Query<ComissaoUsuario>(consulta).ToList();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The instance is both inserted and returned, with any generated id already written onto
        /// it.
        /// </summary>
        public ComissaoUsuario Post() {
            try {
                var insert = this;
                if (string.IsNullOrEmpty(insert.idComissaoUsuario)) {
                    insert.idComissaoUsuario = GeradorCodigo.GerarCodigoID(
                        "ComissaoUsuario",
                        "IdComissaoUsuario",
                        false
                    );
                }

                Conexao.Conexao.Insert(insert, "ComissaoUsuario", null, null, true);

                return insert;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        public int Put() {
            try {
                return Conexao.Conexao.Update(this, "ComissaoUsuario", "IdComissaoUsuario", null, null, true);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
