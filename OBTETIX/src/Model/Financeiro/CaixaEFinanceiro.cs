/*
 * Data-access models for Caixa rows, financial movements, their types and their payments. Each
 * class holds one table row and also runs its own Dapper queries through Conexao.Conexao. Reads
 * build SQL text and bind values from anonymous objects or DynamicParameters. Writes go through
 * Conexao.Insert and Conexao.Update, and each Post creates an id with GeradorCodigo when none is
 * set. A movement points to a Caixa through idCaixa and to its payments through
 * idFinanceiroMovimento, and FinanceiroMovimentoTipo.ValidarCadastroPadrao seeds the fixed type
 * rows that movements name by id. Failures in the query and write methods come back as a new plain
 * Exception that carries only the original message.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Financeiro
{
    /// <summary>
    /// One Caixa row. A null DataFechamento marks a caixa that is still open, and GetAbertos,
    /// GetAbertoidUsuario, GetAbertoidUsuarioDia and GetAbertoNumero all filter on that condition.
    /// </summary>
    public class Caixa
    {
        /// <summary>
        /// Primary key text. Post fills it with a generated code when it is null or empty and keeps
        /// any value the caller set.
        /// </summary>
        public string idCaixa { get; set; }
        /// <summary>
        /// Together with idEmpresa this number finds an open caixa in GetAbertoNumero. GetParam
        /// leaves out rows where it is zero or negative.
        /// </summary>
        public int NumeroCaixa { get; set; }
        public string idUsuario { get; set; }
        public string idEmpresa { get; set; }
        public DateTime DataAbertura { get; set; }
        public DateTime? DataFechamento { get; set; }
        public decimal ValorAbertura { get; set; }
        public decimal? ValorEncerramento { get; set; }
        public string idComputador { get; set; }

        /// <summary>
        /// Returns every Caixa row when idCaixa is null or empty, and otherwise only the row with
        /// that id, still wrapped in a list.
        /// </summary>
        public List<Caixa> Get(string idCaixa = null)
        {
            try
            {
                var sql = "SELECT * FROM Caixa";
                if (!string.IsNullOrEmpty(idCaixa))
                {
                    sql += " WHERE IdCaixa = @IdCaixa";
                }
                return Conexao.Conexao.Query<Caixa>(sql, new { IdCaixa = idCaixa }).ToList();
            }
            catch (Exception e)
            {
                // The new Exception keeps only the message text, so the original exception type,
                // inner exception and stack trace do not reach the caller. The same pattern
                // repeats in every catch below.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Lists the open caixas of one company. Passing idComputador narrows the list to that
        /// machine.
        /// </summary>
        public List<Caixa> GetAbertos(string idEmpresa, string idComputador = null)
        {
            try
            {
                var sql = "SELECT * FROM Caixa WHERE DataFechamento is null and idEmpresa = @idEmpresa";
                // Only null skips the machine filter. An empty string is still bound and compared,
                // so it matches only rows whose idComputador is empty.
                if (idComputador != null)
                {
                    sql += " and idComputador = @idComputador";
                }
                return Conexao.Conexao.Query<Caixa>(sql, new { idEmpresa, idComputador }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Finds Caixa rows whose idEmpresa is null, gives each one the company passed in and saves
        /// it through Put. It returns the rows it changed, or an empty list when none needed it.
        /// </summary>
        public List<Caixa> AjustaridEmpresa(string idEmpresa)
        {
            try
            {
                var semEmpresa = Conexao.Conexao.Query<Caixa>("SELECT * FROM Caixa WHERE idEmpresa is null", new { idEmpresa })
                    .ToList();
                // The warning is logged once per call, and only when at least one row needed
                // fixing.
                if (semEmpresa?.Count > 0)
                {
                    LogPdv.Instance.Warn("Tabela Caixa com idEmpresa null");
                    foreach (var iten in semEmpresa)
                    {
                        iten.idEmpresa = idEmpresa;
                        // Each row is updated on its own, so a failure partway through leaves the
                        // earlier rows already saved.
                        iten.Put();
                    }
                }
                return semEmpresa;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Builds a filtered Caixa query from the parameter names present in param. Dapper binds
        /// the values from the same object.
        /// </summary>
        public List<Caixa> GetParam(Dapper.DynamicParameters param)
        {
            try
            {
                // The NumeroCaixa > 0 base condition gives every optional filter a WHERE clause to
                // append AND to. It also excludes rows whose number is zero or negative.
                var sql = "SELECT * FROM Caixa WHERE NumeroCaixa > 0 ";
                // Names are matched with Contains, so a filter is added for any parameter whose
                // name includes the key. Only the idEmpresa match ignores case.
                foreach (var prop in param.ParameterNames)
                {
                    // Both date bounds are compared after a CAST to Date, so they are inclusive
                    // whole days. With DataAberturaFim set to a given day, a caixa opened at 23:59
                    // that day is still included.
                    if (prop.ToString().Contains("DataAberturaInicio")) { sql += "\n AND CAST(Caixa.DataAbertura AS Date) >= @DataAberturaInicio"; }
                    if (prop.ToString().Contains("DataAberturaFim")) { sql += "\n AND CAST(Caixa.DataAbertura AS Date) <= @DataAberturaFim"; }
                    if (prop.ToString().Contains("NumeroCaixa")) { sql += "\n AND Caixa.NumeroCaixa = @NumeroCaixa"; }
                    if (prop.ToString().Contains("IdUsuario")) { sql += "\n AND Caixa.IdUsuario = @IdUsuario"; }
                    // DataFechamento works as a flag here, not a date. IIF maps a null closing
                    // date to 0 and any date to 1, so passing 0 returns open caixas and passing 1
                    // returns closed ones.
                    if (prop.ToString().Contains("DataFechamento")) { sql += "\n AND IIF(Caixa.DataFechamento is null,0,1) = @DataFechamento"; }
                    if (prop.ToString().ToLower().Contains("idempresa")) { sql += "\n AND idEmpresa = @idEmpresa"; }

                }

                return Conexao.Conexao.Query<Caixa>(sql, param).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the first open caixa of the user in the company, or null when there is none. A
        /// null usuario binds a null IdUsuario, which the = comparison never matches under SQL null
        /// rules.
        /// </summary>
        public Caixa GetAbertoidUsuario(PessoaUsuario usuario, string idEmpresa)
        {
            try
            {
                var caixa = Conexao.Conexao.Query<Caixa>(@"SELECT * FROM Caixa WHERE IdUsuario = @IdUsuario and  idEmpresa = @idEmpresa and DataFechamento is null", new { IdUsuario = usuario?.IdUsuario, idEmpresa })
                        .FirstOrDefault();
                return caixa;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Same lookup as GetAbertoidUsuario, but only a caixa opened on the current date of the
        /// database server, as GETDATE gives it, qualifies.
        /// </summary>
        public Caixa GetAbertoidUsuarioDia(PessoaUsuario usuario, string idEmpresa)
        {
            try
            {
                var caixa = Conexao.Conexao.Query<Caixa>(@"SELECT * FROM Caixa WHERE IdUsuario = @IdUsuario and  idEmpresa = @idEmpresa and DataFechamento is null and CAST(DataAbertura AS DATE) = CAST(GETDATE() AS DATE)", new { IdUsuario = usuario?.IdUsuario, idEmpresa })
                        .FirstOrDefault();
                return caixa;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the first open caixa with this number in the company, or null when there is
        /// none.
        /// </summary>
        public Caixa GetAbertoNumero(int numeroCaixa, string idEmpresa)
        {
            try
            {
                var caixa = Conexao.Conexao.Query<Caixa>(@"SELECT * FROM Caixa WHERE NumeroCaixa = @NumeroCaixa and  idEmpresa = @idEmpresa AND DataFechamento is null", new { NumeroCaixa = numeroCaixa, idEmpresa })
                    .FirstOrDefault();
                return caixa;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public Caixa GetAbertoNumeroDia(int numeroCaixa, string idEmpresa)
        {
            try
            {
                // This query has no DataFechamento condition, unlike GetAbertoNumero. A caixa with
                // this number opened on the server's current date is therefore returned even when
                // it is already closed.
                var caixa = Conexao.Conexao.Query<Caixa>(@"SELECT * FROM Caixa WHERE NumeroCaixa = @NumeroCaixa and idEmpresa = @idEmpresa AND CONVERT(date, DataAbertura) = CONVERT(date, GETDATE())", new { NumeroCaixa = numeroCaixa, idEmpresa })
                    .FirstOrDefault();
                return caixa;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Inserts this instance as a Caixa row and returns the same object. A caller-set idCaixa
        /// is kept, and only a null or empty one is replaced.
        /// </summary>
        public Caixa Post()
        {
            try
            {
                var iten = this;               
                if (string.IsNullOrEmpty(iten.idCaixa))
                {
                    // GeradorCodigo receives the table name and the key column name to produce the
                    // next code.
                    iten.idCaixa = iten.idCaixa = GeradorCodigo.GerarCodigoID("Caixa", "IdCaixa");
                }
                Conexao.Conexao.Insert(iten, "Caixa");
           
                return iten;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Updates the Caixa row keyed by IdCaixa from this instance and returns the same object.
        /// </summary>
        public Caixa Put()
        {
            try
            {
                var iten = this;
                Conexao.Conexao.Update(iten, "Caixa", "IdCaixa");

           
                return iten;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns one Caixa by id, or null when there is none. Unlike Get, it returns a single
        /// object rather than a list.
        /// </summary>
        public Caixa GetIdCaixa(string idCaixa)
        {
            try
            {
                return Conexao.Conexao.Query<Caixa>(@"SELECT * FROM Caixa WHERE idCaixa = @idCaixa", new { IdCaixa = idCaixa }).FirstOrDefault();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

    }
    /// <summary>
    /// One FinanceiroMovimento row. It is tied to a Caixa by idCaixa, typed by
    /// idFinanceiroMovimentoTipo, and may also point to records through idVendas, idVendasRecarga
    /// and idOrdemDeServico.
    /// </summary>
    public class FinanceiroMovimento
    {
        public string idFinanceiroMovimento { get; set; }
        public string idFinanceiroMovimentoTipo { get; set; }
        public string idVendas { get; set; }
        public string idEmpresa { get; set; }
        public string idCaixa { get; set; }
        public decimal? TotalDesconto { get; set; }
        public decimal? TotalAcrescimo { get; set; }
        public decimal TotalBruto { get; set; }
        public decimal TotalLiquido { get; set; }
        public decimal ValorPago { get; set; }
        public string Descricao { get; set; }
        public DateTime Data { get; set; }
        public string idVendasRecarga { get; set; }
        public string idOrdemDeServico { get; set; }
        /// <summary>
        /// Payment form of the movement when a query brings it; not a column of the table.
        /// </summary>
        public string idFormaPagamento { get; set; }
        /// <summary>
        /// Active bank movements made for this movement, read when first used; not a column.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IList<MovimentacaoBancaria.ContaMovimentacao> ContasMovimentacao
        {
            // The first read queries the bank movements and caches them. A null result is cached
            // as an empty list, so later reads do not query again. Setting the property to null
            // makes the next read query again. JsonIgnore keeps serialization from starting this
            // query.
            get => _contasMovimentacao ?? (_contasMovimentacao = new MovimentacaoBancaria.ContaMovimentacao().GetLista(idFinanceiroMovimento) ?? new List<MovimentacaoBancaria.ContaMovimentacao>());
            set => _contasMovimentacao = value;
        }
        private IList<MovimentacaoBancaria.ContaMovimentacao> _contasMovimentacao;
        /// <summary>
        /// Post and Put pass these names to Insert and Update so the two properties that have no
        /// column are not written.
        /// </summary>
        internal static readonly string[] NaoColunas = { nameof(idFormaPagamento), nameof(ContasMovimentacao) };

        /// <summary>
        /// Payments of this movement.
        /// </summary>
        public List<FinanceiroPagamento> GetFinanceiroPagamentos()
        {
            // GetidFinanceiroMovimento returns null when the id is null or empty, so the fallback
            // gives callers an empty list instead.
            return new FinanceiroPagamento().GetidFinanceiroMovimento(idFinanceiroMovimento) ?? new List<FinanceiroPagamento>();
        }

        public override string ToString()
        {
            return base.ToString();
        }
        public List<FinanceiroMovimento> Get()
        {
            try
            {
                // Returns every movement row, unfiltered.
                return Conexao.Conexao.Query<FinanceiroMovimento>(@"SELECT * FROM FinanceiroMovimento").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns null without querying when idVenda is null or empty. If a sale has several
        /// movements, only the first row returned comes back, with no ORDER BY; GetListaIdVenda
        /// returns them all.
        /// </summary>
        public FinanceiroMovimento GetidVenda(string idVenda)
        {
            try
            {
                if (string.IsNullOrEmpty(idVenda))
                {
                    return null;
                }
                var sql = "SELECT * FROM FinanceiroMovimento";
                sql += " WHERE IdVendas = @idVenda";
                return Conexao.Conexao.Query<FinanceiroMovimento>(sql, new { idVenda }).FirstOrDefault();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Uses the same filter as GetidVenda but returns every matching row. It returns null, not
        /// an empty list, for a null or empty idVenda.
        /// </summary>
        public List<FinanceiroMovimento> GetListaIdVenda(string idVenda)
        {
            try
            {
                if (string.IsNullOrEmpty(idVenda))
                {
                    return null;
                }
                var sql = "SELECT * FROM FinanceiroMovimento";
                sql += " WHERE IdVendas = @idVenda";
                return Conexao.Conexao.Query<FinanceiroMovimento>(sql, new { idVenda }).ToList();

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns all movements of one caixa. A null idCaixa binds null, and the = comparison
        /// matches nothing.
        /// </summary>
        public List<FinanceiroMovimento> GetidCaixa(string idCaixa)
        {
            try
            {


                return Conexao.Conexao.Query<FinanceiroMovimento>("SELECT * FROM FinanceiroMovimento WHERE IdCaixa = @IdCaixa", new { IdCaixa = idCaixa }).ToList();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns one movement by primary key, or null when there is none.
        /// </summary>
        public FinanceiroMovimento Getid(string IdFinanceiroMovimento)
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroMovimento>(@"SELECT * FROM FinanceiroMovimento WHERE IdFinanceiroMovimento = @IdFinanceiroMovimento", new { IdFinanceiroMovimento }).FirstOrDefault();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Inserts this movement and returns the same instance. It creates idFinanceiroMovimento
        /// when empty and leaves out the NaoColunas properties.
        /// </summary>
        public FinanceiroMovimento Post()
        {
            try
            {
                var iten = this;               
                if (string.IsNullOrEmpty(iten.idFinanceiroMovimento))
                {
                    iten.idFinanceiroMovimento = iten.idFinanceiroMovimento = GeradorCodigo.GerarCodigoID("FinanceiroMovimento", "idFinanceiroMovimento");
                }
                Conexao.Conexao.Insert(iten, "FinanceiroMovimento", NaoColunas);
                return iten;
            }
            catch (Exception e)
            {
                // Any error whose message contains PK is treated as a key clash. The id is cleared
                // and Post calls itself, so a new code is generated, and this repeats until an
                // insert succeeds or a different error occurs. An id the caller supplied is also
                // discarded on such a clash.
                if (e.Message != null && e.Message.Contains("PK"))
                {
                    idFinanceiroMovimento = null;
                    return Post();
                }
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// When idOrdemDeServico is null or empty, no WHERE is added, so the first row of the whole
        /// table comes back rather than null.
        /// </summary>
        internal FinanceiroMovimento GetIdOrdemDeServico(string idOrdemDeServico)
        {
            try
            {
                var sql = "SELECT * FROM FinanceiroMovimento";
                if (!string.IsNullOrEmpty(idOrdemDeServico))
                {
                    sql += " WHERE idOrdemDeServico = @idOrdemDeServico";
                }
                return Conexao.Conexao.Query<FinanceiroMovimento>(sql, new { idOrdemDeServico }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Runs the same query as GetIdOrdemDeServico, with the same behaviour on an empty id, but
        /// is public instead of internal.
        /// </summary>
        public FinanceiroMovimento GetIdOServico(string idOrdemDeServico)
        {
          try
            {
                var sql = "SELECT * FROM FinanceiroMovimento";
                if (!string.IsNullOrEmpty(idOrdemDeServico))
                {
                    sql += " WHERE idOrdemDeServico = @idOrdemDeServico";
                }
                return Conexao.Conexao.Query<FinanceiroMovimento>(sql, new { idOrdemDeServico }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Updates the row keyed by idFinanceiroMovimento, again leaving out NaoColunas, and
        /// returns this instance.
        /// </summary>
        public FinanceiroMovimento Put()
        {
            try
            {
                var iten = this;
                Conexao.Conexao.Update(iten, "FinanceiroMovimento", "idFinanceiroMovimento", NaoColunas);
                return iten;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Finds the movement that owns a payment by joining FinanceiroPagamento on
        /// idFinanceiroMovimento. It returns null when the payment id matches nothing.
        /// </summary>
        public FinanceiroMovimento GetIdPagamento(string idPag)
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroMovimento>(@"SELECT FinanceiroMovimento.* FROM FinanceiroMovimento INNER JOIN FinanceiroPagamento on FinanceiroPagamento.IdFinanceiroMovimento = FinanceiroMovimento.IdFinanceiroMovimento" +
                    " WHERE FinanceiroPagamento.IdFinanceiroPagamento = @idPag", new { idPag }).FirstOrDefault();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

    }
    /// <summary>
    /// One FinanceiroMovimentoTipo row with a description and an Entrada flag.
    /// ValidarCadastroPadrao seeds the standard set with fixed ids.
    /// </summary>
    public class FinanceiroMovimentoTipo
    {
        public string idFinanceiroMovimentoTipo { get; set; }
        public string Descricao { get; set; }
        public bool Entrada { get; set; }

        public List<FinanceiroMovimentoTipo> Get(string descricao = null)
        {
            try
            {
                // With a descricao given, only rows whose Descricao equals it, as the database
                // collation compares text, are returned. With none given, every type is returned.
                var sql = "SELECT * FROM FinanceiroMovimentoTipo";
                if (!string.IsNullOrEmpty(descricao))
                {
                    sql += " WHERE Descricao = @descricao";
                }
                return Conexao.Conexao.Query<FinanceiroMovimentoTipo>(sql, new { descricao }).ToList();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public FinanceiroMovimentoTipo GetId(string idfinanceiroMovimentoTipo)
        {
            try
            {
                // Returns one type by id, or null when there is none.
                return Conexao.Conexao.Query<FinanceiroMovimentoTipo>(@"SELECT * FROM FinanceiroMovimentoTipo WHERE idFinanceiroMovimentoTipo = @idfinanceiroMovimentoTipo", new { idfinanceiroMovimentoTipo }).FirstOrDefault();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Inserts this type and keeps a preset id, as the seeded defaults have, creating one only
        /// when empty. Unlike the Post methods of movements and payments, it does not retry on a
        /// key clash.
        /// </summary>
        public FinanceiroMovimentoTipo Post()
        {
            try
            {
                var iten = this;               
                if (string.IsNullOrEmpty(iten.idFinanceiroMovimentoTipo))
                {
                    iten.idFinanceiroMovimentoTipo = iten.idFinanceiroMovimentoTipo = GeradorCodigo.GerarCodigoID("FinanceiroMovimentoTipo", "idFinanceiroMovimentoTipo");
                }
                Conexao.Conexao.Insert(iten, "FinanceiroMovimentoTipo");
                return iten;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }
        public FinanceiroMovimentoTipo Put()
        {
            try
            {
                var iten = this;
                Conexao.Conexao.Update(iten, "FinanceiroMovimentoTipo", "idFinanceiroMovimentoTipo");
                return iten;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Makes sure each standard type exists by id. It shows the wait screen, builds the fixed
        /// list, reads the table once and posts only the ids not found. It then closes the screen
        /// and returns the fixed list whether or not anything was inserted.
        /// </summary>
        public List<FinanceiroMovimentoTipo> ValidarCadastroPadrao()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Validando tipos de movimento financeiro...");
                var padrao = new List<FinanceiroMovimentoTipo>
                {
                    new FinanceiroMovimentoTipo
                    {
                        // Ids run from 0000000001 to 0000000009 and then use the letters A to P in
                        // the last position, which gives 25 types. A new default needs an id
                        // outside that sequence.
                        idFinanceiroMovimentoTipo ="0000000001",
                        Descricao = "VENDA",
                        Entrada = true
                    },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000002",
                        Descricao = "RECARGA",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000003",
                        Descricao = "RECEBIMENTO",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000004",
                        Descricao = "DEVOLUCAO",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000005",
                        Descricao = "SANGRIA",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000006",
                        Descricao = "SUPRIMENTO",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000007",
                        Descricao = "PERDA",
                        Entrada = false
                     },
                        new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000008",
                        Descricao = "CONSUMO",
                        Entrada = false
                     },
                                            new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="0000000009",
                        Descricao = "CANCELAMENTO DEVOLUCAO",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000A",
                        Descricao = "TROCO INICIAL",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000B",
                        Descricao = "ESTORNO DE RECEBIMENTO (CANCELAMENTO)",
                        Entrada = false
                     },
                    new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000C",
                        Descricao = "CANCELAMENTO DE VENDA",
                        Entrada = false
                     },
                    new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000D",
                        Descricao = "VALE PRESENTE",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000E",
                        Descricao = "ESTORNO DE VALE",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000F",
                        Descricao = "ESTORNO DE VALE PRESENTE",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000G",
                        Descricao = "CREDITO CLIENTE",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000H",
                        Descricao = "ESTORNO CREDITO CLIENTE",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000I",
                        Descricao = "SERVICO",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000J",
                        Descricao = "RECEBIMENTO COM CRÉDITO",
                        Entrada = true
                     },
                    new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000K",
                        Descricao = "CANCELAMENTO TEF",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000L",
                        Descricao = "SINAL O.S.",
                        Entrada = true
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000M",
                        Descricao = "ESTORNO DE SINAL O.S.",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000N",
                        Descricao = "DEVOLUÇÃO DE SINAL O.S.",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000O",
                        Descricao = "ESTORNO PIC PAY",
                        Entrada = false
                     },
                     new FinanceiroMovimentoTipo
                     {
                        idFinanceiroMovimentoTipo ="000000000P",
                        Descricao = "ESTORNO SERVICO O.S",
                        Entrada = false
                     },

                };
                // Reading all rows once keeps the check to a single query instead of one per
                // default.
                var bd = new FinanceiroMovimentoTipo().Get();
                foreach (var iten in padrao)
                {
                    // Matching is by id only, using an ordinal string comparison. An existing row
                    // with that id is left as it is even if its Descricao or Entrada differ from
                    // the list. If bd were null, every default would be posted.
                    if (bd?.FirstOrDefault(a=>a.idFinanceiroMovimentoTipo.Equals(iten.idFinanceiroMovimentoTipo)) == null)
                    {
                        // Post keeps the preset id because it is not empty.
                        iten.Post();
                    }
                }
                TelaEspera.TelaEspera.Fechar();
                return padrao;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

    }
    /// <summary>
    /// One payment line of a movement: the payment form, the amount and the change (Troco), plus
    /// the caixa it was recorded in.
    /// </summary>
    public class FinanceiroPagamento
    {
        public string idFinanceiroPagamento { get; set; }
        public string idFinanceiroMovimento { get; set; }
        public string idFormaPagamento { get; set; }
        public string idCaixa { get; set; }
        public decimal Valor { get; set; }
        public decimal Troco { get; set; }
        public string IdVendasValePresente { get; set; }
        public List<FinanceiroPagamento> Get()
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroPagamento>($"SELECT * FROM FinanceiroPagamento").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the payments of one movement, or null when the id is null or empty.
        /// GetFinanceiroPagamentos turns that null into an empty list.
        /// </summary>
        public List<FinanceiroPagamento> GetidFinanceiroMovimento(string idFinanceiroMovimento)
        {
            try
            {
                if (string.IsNullOrEmpty(idFinanceiroMovimento))
                {
                    return null;
                }
                return Conexao.Conexao.Query<FinanceiroPagamento>("SELECT * FROM FinanceiroPagamento WHERE FinanceiroPagamento.idFinanceiroMovimento = @idFinanceiroMovimento", new { idFinanceiroMovimento }).ToList();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Filters only on IdCaixa and returns every payment recorded against that caixa, across
        /// all of its movements.
        /// </summary>
        public List<FinanceiroPagamento> GetidFinanceiroMovimentoIdCaixa(string idCaixa)
        {
            try
            {
                return Conexao.Conexao.Query<FinanceiroPagamento>("SELECT * FROM FinanceiroPagamento WHERE FinanceiroPagamento.IdCaixa = @IdCaixa", new { IdCaixa = idCaixa }).ToList();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        internal List<FinanceiroPagamento> GetidFinanceiroMovimento(string[] finMovs)
        {
           try
            {
                // Dapper expands the array bound to @ids into the IN list, one parameter per
                // element, so several movements are read in a single query.
                return Conexao.Conexao.Query<FinanceiroPagamento>("SELECT * FROM FinanceiroPagamento WHERE idFinanceiroMovimento in @ids", new { ids = finMovs }).ToList();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
     
        }

        /// <summary>
        /// Inserts this payment and returns the same instance, creating idFinanceiroPagamento when
        /// it is empty.
        /// </summary>
        public FinanceiroPagamento Post()
        {
            try
            {
                var iten = this;               
                if (string.IsNullOrEmpty(iten.idFinanceiroPagamento))
                {
                    iten.idFinanceiroPagamento = iten.idFinanceiroPagamento = GeradorCodigo.GerarCodigoID("FinanceiroPagamento", "idFinanceiroPagamento");
                }
                Conexao.Conexao.Insert(iten, "FinanceiroPagamento");

                return iten;
            }
            catch (Exception e)
            {
                // Only a message that names PK_FinanceiroPagamento triggers the retry. The id is
                // cleared and Post calls itself to create a new one, repeating until the insert
                // succeeds or another error occurs.
                if (e.Message!=null && e.Message.Contains("PK_FinanceiroPagamento"))
                {
                    this.idFinanceiroPagamento = null;
                    return Post();
                }
                throw new Exception(e.Message);
            }
        }
        public FinanceiroPagamento Put()
        {
            try
            {
                var iten = this;
                // Updates the row keyed by idFinanceiroPagamento with this instance's values.
                Conexao.Conexao.Update(iten, "FinanceiroPagamento", "idFinanceiroPagamento");
                return iten;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public FinanceiroPagamento GetId(string id)
        {
            try
            {
                // Returns one payment by id, or null when there is none.
                return Conexao.Conexao.Query<FinanceiroPagamento>(@"SELECT * FROM FinanceiroPagamento WHERE idFinanceiroPagamento = @id", new { id }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

    }
}
