/*
 * Persists and queries conditional sales records in the VendasCondicional table, with each
 * instance acting as both the row's data and the object whose methods read or write it. Post
 * inserts under a generated code, Put rewrites the whole row by idVendasCondicional, and MarcarUso
 * and Cancelar change flags on this instance and then save them through Put. Cancelar also cancels
 * the linked Vendas row and its items and records stock movements for them. The query methods
 * filter on the flags Baixado, Cancelado, EmUso and Inativo, on Validade, or on links through
 * Vendas.idVendasCondicional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.Configuracao;
using OBTETIX.Conexao;
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Produto;

namespace OBTETIX.Model.Venda
{
    public class VendasCondicional
    {
        public string idVendasCondicional { get; set; }

        public string idEmpresa { get; set; }

        public string idCliente { get; set; }

        public DateTime DataVenda { get; set; }

        public string idUsuario { get; set; }

        /// <summary>
        /// Filtered as "Utilizadas" in GetParam; open records are those with Baixado and Cancelado
        /// both false.
        /// </summary>
        public bool Baixado { get; set; }

        public bool Inativo { get; set; }

        public DateTime? Validade { get; set; }

        public string RetiradoPor { get; set; }

        /// <summary>
        /// Set to the current time by Cancelar.
        /// </summary>
        public DateTime? DataBaixa { get; set; }

        public bool Cancelado { get; set; }

        /// <summary>
        /// IdUsuarioEmUso, NomeComputadorEmUso and EmUso are written together by MarcarUso;
        /// Cancelar clears only EmUso.
        /// </summary>
        public string IdUsuarioEmUso { get; set; }

        public string NomeComputadorEmUso { get; set; }

        public bool EmUso { get; set; }

        public VendasCondicional Get(string idVendasCondicional = null)
        {
            try {
                string sql = "SELECT * FROM VendasCondicional";
                // Without an id the query has no WHERE clause, so LastOrDefault returns the last
                // row of the whole table, or null if it is empty.
                if (!string.IsNullOrEmpty(idVendasCondicional)) {
                    sql += " Where idVendasCondicional = @idVendasCondicional";
                }
                return Conexao.Conexao.Query<VendasCondicional>(sql, new { idVendasCondicional }).LastOrDefault();
            }
            catch(Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCondicional> Get(string[] idVendasCondicional)
        {
            try {
                string sql = "SELECT * FROM VendasCondicional";
                // An empty array adds no filter and returns every row. A null array fails on
                // Length, and that error is rethrown as a plain Exception.
                if (idVendasCondicional.Length>0) {
                    sql += " Where idVendasCondicional in @idVendasCondicional";
                }
                return Conexao.Conexao.Query<VendasCondicional>(sql, new { idVendasCondicional });
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCondicional> GetLista(string idVendasCondicional = null)
        {
            try {
                string sql = "SELECT * FROM VendasCondicional";
                if (!string.IsNullOrEmpty(idVendasCondicional)) {
                    sql += " Where idVendasCondicional = @idVendasCondicional";
                }
                return Conexao.Conexao.Query<VendasCondicional>(sql, new { idVendasCondicional }).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public VendasPreVenda GetIdVenda(string idVendas)
        {
            try {
                var sql = string.Empty;
                sql += "\n SELECT* FROM VendasCondicional as vc";
                sql += "\n inner join Vendas as v on vc.idVendasCondicional = v.idVendasCondicional";
                sql += "\n where v.idVendas = @idVendas";
                // Maps the joined columns onto VendasPreVenda rather than this class; returns null
                // when no Vendas row with that id has a condicional.
                return Conexao.Conexao.Query<VendasPreVenda>(sql, new { idVendas }).FirstOrDefault();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        public VendasCondicional Post()
        {
            // Retries until the insert succeeds; only an error whose message contains "PK_" causes
            // a retry, and any other error ends the loop.
            while (true) {
                try {
                    var model = this;
                    // An id already set by the caller is kept for the first attempt only.
                    if (string.IsNullOrEmpty(model.idVendasCondicional)) {
                        model.idVendasCondicional = GeradorCodigo.GerarCodigoID("VendasCondicional", "idVendasCondicional", false);
                    }
                    Conexao.Conexao.Insert(model, "VendasCondicional");

                    return model;
                }
                catch (Exception ex) {
                    if (ex.Message != null && ex.Message.Contains("PK_")) {
                        // Clearing the id makes the next pass generate a fresh code, so after a
                        // key clash even a caller-supplied id is replaced.
                        idVendasCondicional = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }

        public VendasCondicional Put()
        {
            try {
                var model = this;
                // Writes every property of this instance to the row matched by
                // idVendasCondicional, so unsaved changes to other fields are stored as well.
                Conexao.Conexao.Update(model, "VendasCondicional", "idVendasCondicional");
                return model;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public VendasCondicional Cancelar()
        {
            try {
                var model = this;
                if(model == null)
                    return null;
                //Cancela vendasCondicional
                model.Cancelado = true;
                model.EmUso = false;
                model.DataBaixa = DateTime.Now;
                model.Put();

                //Pega a Venda para cancelar
                var vendaCancelar = new Vendas().GetIdCondicional(model?.idVendasCondicional);
                if (vendaCancelar != null) {
                    vendaCancelar.Cancelado = true;
                    vendaCancelar.Put();

                    //Dados para movimentar produtos
                    var CupomEmitido = new VendasNumero().GetidVendas(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa, vendaCancelar?.IdVendas);
                    // The numbering record is read only to put NumeroOfline into the movement
                    // description; if it is missing, string.Format writes an empty number.
                    var vendasItensCancelar = new VendasItens().Get(vendaCancelar?.IdVendas, true);
                    if (vendasItensCancelar != null) {
                        foreach (var item in vendasItensCancelar) {
                            // Items already cancelled are skipped, so calling Cancelar again
                            // records no second stock movement for them.
                            if (!item.Cancelado) {
                                item.Cancelado = true;
                                item.Put();
                                //Movimenta estoque dos produtos
                                new ProdutoQtd {
                                    // Uses the sale's company and falls back to the selected
                                    // company only when the sale has none.
                                    IdEmpresa = (vendaCancelar?.IdEmpresa != null) ?
                                                            vendaCancelar?.IdEmpresa :
                                                            ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa,
                                    IdProduto = item.idProduto,
                                    DataMovimentacao = DateTime.Now,
                                    Descricao = string.Format("Cancelamento de condicional Nº {0}", CupomEmitido?.NumeroOfline),
                                    Qtd = item.Quantidade,
                                    idUsuario = item?.idUsuario,
                                    IdProdutoGrade = item?.idProdutoGrade,
                                }.Post(true);
                            }
                        }
                    }
                }
              
                return model;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Campos possíveis de serem passasdos na parametro DynamicParameters
        /// [DataInicio][DataFim][idCondicional][Cliente][Ativas][Cancelados][Utilizadas][EmUso][Vencidos][Vencimento]
        /// [idEmpresa]
        /// </summary>
        public List<VendasCondicional> GetParam(DynamicParameters parametro)
        {
            try {
                // The always-true base condition lets every filter below start with AND.
                var sql = "SELECT * FROM VendasCondicional where idVendasCondicional is not null ";

                var campoBuscaData = "DataVenda";
                // Vencimento adds no condition of its own; it only makes DataInicio and DataFim
                // compare Validade instead of DataVenda.
                if (parametro.ParameterNames.Contains("Vencimento")) {
                    campoBuscaData = "Validade";
                }

                foreach (string item in parametro.ParameterNames) {
                    if (item.ToString().Equals("DataInicio")) {
                        // Casting to DATE compares whole days, so a DataFim that carries a time of
                        // day still includes every row on that day.
                        sql += "\n AND CAST(" + campoBuscaData + " as DATE) >= @DataInicio";
                        continue;
                    }

                    if (item.ToString().Equals("DataFim")) {
                        sql += "\n AND CAST(" + campoBuscaData + " as DATE) <= @DataFim";
                        continue;
                    }

                    if (item.ToString().Equals("idCondicional")) {
                        sql += "\n AND idVendasCondicional = @idCondicional";
                        continue;
                    }

                    if (item.ToString().Equals("Cliente")) {
                        sql += "\n AND IdCliente = @Cliente";
                        continue;
                    }

                    if (item.ToString().Equals("Ativas")) {
                        // Conditions combine with AND, so passing Ativas together with Cancelados
                        // yields Cancelado = 0 and Cancelado = 1, and no rows.
                        sql += "\n AND Baixado = 0 and Cancelado = 0";
                        continue;
                    }

                    if (item.ToString().Equals("Cancelados")) {
                        sql += "\n AND Cancelado = 1";
                        continue;
                    }

                    if (item.ToString().Equals("Utilizadas")) {
                        sql += "\n AND Baixado = 1";
                        continue;
                    }

                    if (item.ToString().Equals("EmUso")) {
                        sql += "\n AND EmUso = 1";
                        continue;
                    }

                    if (item.ToString().Equals("Vencidos")) {
                        // Unlike DataInicio and DataFim, this compares the full Validade value
                        // with no cast to DATE.
                        sql += "\n AND Validade <= @Vencidos";
                        continue;
                    }

                    if (item.ToString().Equals("idEmpresa")) {
                        sql += "\n AND idEmpresa = @idEmpresa";
                    }
                }
               
                return Conexao.Conexao.Query<VendasCondicional>(sql, parametro).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCondicional> GetVencidas()
        {
            try {
                // Expired means open, neither Baixado nor Cancelado, with Validade at or before
                // this moment.
                var date = DateTime.Now;
                var sql = "SELECT * FROM VendasCondicional WHERE Baixado = 0 and Cancelado = 0 AND Validade  <= @Data ";
                return Conexao.Conexao.Query<VendasCondicional>(sql, new { Data = date }).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCondicional> GetVencidasCliente(string idCliente)
        {
            try {
                var date = DateTime.Now;
                var sql = "SELECT * FROM VendasCondicional WHERE Baixado = 0 and Cancelado = 0 AND Validade  <= @Data and idCliente = @idCliente";
                return Conexao.Conexao.Query<VendasCondicional>(sql, new { Data = date, idCliente }).ToList();
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public void MarcarUso(bool status)
        {
            // The user and machine are stamped even when status is false. The logged-in user must
            // be set, or this line throws before anything is saved.
            this.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            this.NomeComputadorEmUso = System.Environment.MachineName;
            this.EmUso = status;
            // Persists the whole instance, not only the three in-use fields.
            Put();
        }

        public List<VendasCondicional> GetEmUso(string[] idsCond)
        {
            try {
                // ISNULL treats a null flag as 0, so a row with a null EmUso is never returned,
                // while null Cancelado, Baixado or Inativo count as not set.
                return Conexao.Conexao.Query<VendasCondicional>(
                          "SELECT * FROM VendasCondicional " +
                        "\n WHERE IdEmpresa = @IdEmpresa " +
                        "\n AND ISNULL(EmUso,0) = 1 " +
                        "\n AND ISNULL(Cancelado,0) = 0 " +
                        "\n AND ISNULL(Baixado,0) = 0 " +
                        "\n AND ISNULL(Inativo,0) = 0 " +
                        "\n AND idVendasCondicional in @idsCond "
                       , new {
                           IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                           idsCond
                       });
            }
            catch (Exception ex) {

                throw ex;
            }
        }

        public List<VendasCondicional> GetIdsVendas(string[] idsVendas)
        {
            try { 
                // Returns null for an empty array. A null array gives a null Length, which is not
                // 0, so the query still runs with that null as the list.
                if (idsVendas?.Length == 0) { return null; }

                var sql = string.Empty;
                sql += "SELECT vc.* FROM Vendas as v\n";
                // Returns the condicional rows linked to the given sales; sales without a
                // condicional drop out of the inner join.
                sql += "inner join VendasCondicional as vc on v.idVendasCondicional = vc.idVendasCondicional\n";
                sql += "where v.idVendas in @idsVendas\n";

                return Conexao.Conexao.Query<VendasCondicional>(sql, new { idsVendas = idsVendas });
            } catch (Exception ex) {

                throw new Exception(ex.Message);
            }
        }
    }
}
