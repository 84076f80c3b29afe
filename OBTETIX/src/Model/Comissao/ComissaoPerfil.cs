/*
 * Data access for commission profiles in the ComissaoPerfil table, through the shared
 * Conexao.Conexao helper. Lookups by id and by Nome return the first matching row, or null if none
 * matches. Get lists rows with optional filters. Post inserts the current instance after giving it
 * an id if it has none, and Put updates it by IdComissaoPerfil. Each method rethrows any error as
 * a new Exception that carries only the original message.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.SharedModel.Comissao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Comissao {
    public class ComissaoPerfil : ComissaoPerfilModel {
        public ComissaoPerfil GetId(string idPerfil) {
            try {
                var consulta = @"SELECT * FROM ComissaoPerfil WHERE idComissaoPerfil = @idPerfil ";
                var p = new {
                    idPerfil = idPerfil,
                };

                return Conexao.Conexao.Query<ComissaoPerfil>(consulta, p).FirstOrDefault();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The SQL starts from a base WHERE clause so each optional filter can be appended as its
        /// own AND clause. idEmpresa is passed as a parameter even when its clause is left out, and
        /// an empty string counts as no filter.
        /// </summary>
        public List<ComissaoPerfil> Get(bool filtrarInativo = false, string idEmpresa = null) {
            try {
                var consulta = @"SELECT * FROM ComissaoPerfil WHERE idComissaoPerfil is not null ";
                if (filtrarInativo) {
                    consulta += "\n AND Inativo = 0 ";
                }
                if (!string.IsNullOrEmpty(idEmpresa)) {
                    consulta += "\n AND idEmpresa = @idEmpresa ";
                }

                var p = new {
                    idEmpresa = idEmpresa
                };

                return Conexao.Conexao.Query<ComissaoPerfil>(consulta, p).ToList();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Nome must match exactly. If several profiles share a name, only the first row the query
        /// returns is used.
        /// </summary>
        public ComissaoPerfil GetDescricao(string nome) {
            try {
                var consulta = @"SELECT * FROM ComissaoPerfil WHERE Nome = @nome ";
                var p = new {
                    nome = nome,
                };

                return Conexao.Conexao.Query<ComissaoPerfil>(consulta, p).FirstOrDefault();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// This same instance is changed and returned. The generated id is written onto it before
        /// the insert, so the caller can read it afterwards. A non-empty id set by the caller is
        /// kept as it is.
        /// </summary>
        public ComissaoPerfil Post() {
            try {
                var insert = this;
                if (string.IsNullOrEmpty(insert.idComissaoPerfil)) {
                    insert.idComissaoPerfil = GeradorCodigo.GerarCodigoID(
                        "ComissaoPerfil",
                        "IdComissaoPerfil",
                        false
                    );
                }

                Conexao.Conexao.Insert(insert, "ComissaoPerfil", null, null, true);

                return insert;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        public int Put() {
            try {
                return Conexao.Conexao.Update(this, "ComissaoPerfil", "IdComissaoPerfil", null, null, true);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
