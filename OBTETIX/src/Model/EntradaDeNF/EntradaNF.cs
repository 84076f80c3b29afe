/*
 * Reads and writes incoming invoice header rows in the EntradaNF table through the shared
 * connection helper. Most reads skip rows whose Cancelado is 1, and treat a NULL Cancelado as not
 * cancelled; GetId and GetParam do not apply that filter unless asked. Salvar is the entry point
 * for writes. It inserts through the private Post when idEntradaNFItem is empty and otherwise
 * updates by primary key, so a second Salvar on the same instance updates the row. Every method
 * catches any failure and rethrows a plain Exception that carries only the original message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.EntradaDeNF
{
    /// <summary>
    /// Each instance is both a mapped row and the object that Put and Salvar write; the query
    /// methods ignore the instance's own field values.
    /// </summary>
    public class EntradaNF
    {
        public string idEntradaNF { get; set; }
        public string idEmpresa { get; set; }
        public string idFornecedor { get; set; }
        /// <summary>
        /// Matched by GetChaves, GetChave and the "id" filter of GetParam, and kept apart from the
        /// idEntradaNF primary key.
        /// </summary>
        public string id { get; set; }
        public string NomeFornecedor { get; set; }
        public string cNF { get; set; }
        public string natOp { get; set; }
        public long? nNF { get; set; }
        public int? serie { get; set; }
        public DateTimeOffset dhEmi { get; set; }
        /// <summary>
        /// Nullable; Post turns a value equal to DateTime.MinValue into null before inserting, but
        /// Put writes it as it stands.
        /// </summary>
        public DateTimeOffset? dhSaiEnt { get; set; }
        public decimal vBC { get; set; }
        public decimal vBCST { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vDesc { get; set; }
        public decimal vFrete { get; set; }
        public decimal vICMS { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal vNF { get; set; }
        public decimal cOutro { get; set; }
        public decimal vPis { get; set; }
        public decimal vProd { get; set; }
        public decimal vST { get; set; }
        public decimal vSeg { get; set; }
        public decimal vTotTrib { get; set; }
        public string XMLNFeProc { get; set; }
        public DateTimeOffset DataHoraEntrada { get; set; }
        public bool? NotaManual { get; set; }
        public bool? Cancelado { get; set; }
        public bool? EmEdicao { get; set; }

        /// <summary>
        /// With a null or empty id this returns every non-cancelled invoice; with an id it returns
        /// at most that row, or an empty list if that row is cancelled.
        /// </summary>
        public List<EntradaNF> Get(string idEntradaNF = null)
        {
            try
            {
                var sql = "SELECT * FROM EntradaNF  WHERE ISNULL(Cancelado,0) <> 1";

                if (!string.IsNullOrEmpty(idEntradaNF))
                {
                    sql += " AND idEntradaNF = @idEntradaNF";
                }
                return Conexao.Conexao.Query<EntradaNF>(sql, new { idEntradaNF }).ToList();
            }
            catch (Exception e)
            {
                // The rethrow keeps only the message, so callers cannot catch by the original
                // exception type and the inner stack trace is lost.
                throw new Exception(e.Message);
            }
        }

        public List<string> GetChaves()
        {
            try
            {
                // Returns only the id column, one string per non-cancelled row.
                var sql = "SELECT id FROM EntradaNF WHERE ISNULL(Cancelado,0) <> 1";

                return Conexao.Conexao.Query<string>(sql).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public EntradaNF GetChave(string ChNFe)
        {
            try
            {
                // LIKE compares against the caller's string as given, so without '%' or '_' in
                // ChNFe it behaves as an exact match; returns the first non-cancelled hit or null.
                var sql = "SELECT * FROM EntradaNF WHERE id like @ChNFe AND ISNULL(CANCELADO,0) <> 1 ";

                return Conexao.Conexao.Query<EntradaNF>(sql, new {ChNFe }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public EntradaNF GetId(string idNf)
        {
            try
            {
                // Unlike Get, this lookup also returns cancelled rows.
                var sql = "SELECT * FROM EntradaNF WHERE idEntradaNF = @idNf";

                return Conexao.Conexao.Query<EntradaNF>(sql, new { idNf }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Not public, so outside code inserts through Salvar; the generated id is written back
        /// onto this instance before Insert runs.
        /// </summary>
        EntradaNF Post()
        {
            var l = this;
            try
            {
                if (string.IsNullOrEmpty(l.idEntradaNF))
                {
                    l.idEntradaNF = Conexao.GeradorCodigo.GerarCodigoID("EntradaNF", "idEntradaNF");
                }
                // A null dhSaiEnt fails the comparison and stays null, so only an explicit
                // MinValue is cleared.
                if (l.dhSaiEnt?.DateTime == DateTime.MinValue)
                {
                    l.dhSaiEnt = null;
                }
                Conexao.Conexao.Insert(l, "EntradaNF");
                return l;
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
                return Conexao.Conexao.Update(this, "EntradaNF", "idEntradaNF");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<EntradaNF> GetParam(DynamicParameters parametro)
        {
            try
            {
                // idEmpresa must be supplied as a collection to fill the IN list; it is always
                // required, even though the loop below never adds it.
                var sql = "SELECT * FROM EntradaNF WHERE idEmpresa IN @idEmpresa";
                // DataEntrada must be present in the parameters; true makes the date range filter
                // on DataHoraEntrada instead of dhEmi.
                var entrada = parametro.Get<bool>("DataEntrada");
                var data = "dhEmi";
                if (entrada)
                    data = "DataHoraEntrada";

                // Each known parameter name appends one AND clause; other names, such as
                // DataEntrada and idEmpresa, match no case but are still sent with the query.
                // Example: DataInicio and Canceladas yield "... AND CAST(dhEmi AS Date) >=
                // @DataInicio AND ISNULL(Cancelado,0) = 1".
                foreach (var item in parametro.ParameterNames)
                {
                    switch (item)
                    {
                        case "DataInicio":
                            sql += "\n AND CAST(" + data + " AS Date) >= @DataInicio";
                            break;
                        case "DataFim":
                            sql += "\n AND CAST(" + data + " AS Date) <= @DataFim";
                            break;
                        case "idFornecedor":
                            sql += "\n AND idFornecedor = @idFornecedor";
                            break;
                        case "id":
                            sql += "\n AND id = @id";
                            break;
                        case "NumeroNota":
                            sql += "\n AND cNF = @NumeroNota";
                            break;
                        case "idProduto":
                            sql += "\n AND idEntradaNF in (SELECT idEntradaNF from EntradaNFItem WHERE idProduto = @idProduto)";
                            break;
                        case "nNF":
                            sql += "\n AND nNF = @nNF";
                            break;
                        case "serie":
                            sql += "\n AND serie = @serie ";
                            break;
                        // The status filters are combined with AND, so passing Autorizadas
                        // together with Canceladas or Manuais returns no rows.
                        case "Autorizadas":
                            sql += "\n AND  ISNULL(Cancelado,0) <> 1 AND ISNULL(NotaManual, 0) <> 1 ";
                            break;
                        case "Canceladas":
                            sql += "\n AND  ISNULL(Cancelado,0) = 1 ";
                            break;
                        case "Manuais":
                            sql += "\n AND ISNULL(NotaManual, 0) = 1 ";
                            break;
                        case "Pendentes":
                            sql += "\n AND ISNULL(EmEdicao, 0) = 1 ";
                            break;
                        case "NaoCancelada":
                            sql += "\n AND ISNULL(Cancelado, 0) = 0 ";
                            break;
                    }
                }
                // Newest entries come first, by entry time even when the filter uses the emission
                // date.
                sql += " ORDER BY DataHoraEntrada DESC";
                return Conexao.Conexao.Query<EntradaNF>(sql, parametro).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public EntradaNF GetNotaExiste(string idFornecedor, decimal nNF, decimal serie)
        {
            try
            {
                // Finds a live note for the same supplier, number and series, skipping notes still
                // marked EmEdicao; GetNotaManualExiste below also counts those.
                return Conexao.Conexao.Query<EntradaNF>("SELECT * FROM EntradaNF WHERE nNF = @nNF and serie = @serie and idFornecedor = @idFornecedor and ISNULL(Cancelado,0) <> 1 and ISNULL(EmEdicao,0) <> 1 ", new { serie, nNF, idFornecedor }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public EntradaNF GetNotaManualExiste(string idFornecedor, decimal nNF, decimal serie)
        {
            try
            {
                return Conexao.Conexao.Query<EntradaNF>("SELECT * FROM EntradaNF WHERE nNF = @nNF and serie = @serie and idFornecedor = @idFornecedor and ISNULL(Cancelado,0) <> 1", new { serie, nNF, idFornecedor }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public EntradaNF Salvar()
        {
            // The branch is chosen only by whether idEntradaNF is empty, so an instance loaded
            // from the database always goes to Put.
            if (string.IsNullOrEmpty(idEntradaNF))
                Post();
            else
                Put();
            return this;
        }
    }
}
