/*
 * Turns a named local query request into a command for one of four database clients (OLE DB, SQL
 * Server, MySQL or Firebird), picked by the GetCommand overload that matches the connection type.
 * Each overload maps request.Nome to fixed SQL text, throws ApplicationException for an unknown
 * name, applies request.Timeout and then binds the request's parameters by their Tipo. Most MySQL
 * and Firebird queries instead splice their inputs into the SQL text through string replacement,
 * using GetData, GetParametroFabricante and GetSomenteConferidasComp. They then swap
 * request.Parametros for an empty list, which changes the caller's request object and leaves the
 * binding loop with nothing to add.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using GardeLin.Domain;
using FirebirdSql.Data.FirebirdClient;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace RalsaVik.Domain
{
    /// <summary>
    /// Stateless static helper: every overload builds a new command on the given connection and
    /// returns it without opening the connection or executing anything, so the caller owns
    /// execution and disposal.
    /// </summary>
    public class QueryLocalHelper
    {
        /// <summary>
        /// OLE DB overload, which knows only the "sffor" query; that query has no placeholders, yet
        /// any parameters in the request are still bound by the loop below.
        /// </summary>
        public static OleDbCommand GetCommand(QueryLocalRequest request, OleDbConnection conn)
        {
            string sql = "";
            // Names are compared case-sensitively, so "SFFOR" falls through to the exception.
            if (request.Nome == "sffor")
            {
                sql = @"select codigo, nome, cgc
                    from forneced
                    where cgc IS NOT NULL";
            }
            else
                throw new ApplicationException("Consulta local " + request.Nome + " não encontrada");

            // The sql text is always assigned by this point, because every unknown name has
            // already thrown.
            var command = new OleDbCommand(sql, conn);
            // Without a Timeout value the provider's default command timeout is kept.
            if (request.Timeout.HasValue)
                command.CommandTimeout = request.Timeout.Value;
            // Binding by Tipo: "data" parses the compact timestamp through GetData, "dec" parses
            // with a dot decimal separator, "int" uses Convert.ToInt32, and any other Tipo,
            // including null, binds the raw string; Tipo matching is case-sensitive.
            foreach (var par in request.Parametros)
            {
                if (par.Tipo == "data")
                    command.Parameters.AddWithValue(par.Nome, GetData(par.Valor));
                else if (par.Tipo == "dec")
                    command.Parameters.AddWithValue(par.Nome, GetDecimal(par.Valor));
                else if (par.Tipo == "int")
                    command.Parameters.AddWithValue(par.Nome, Convert.ToInt32(par.Valor));
                else
                    command.Parameters.AddWithValue(par.Nome, par.Valor);
            }

            return command;
        }

        /// <summary>
        /// SQL Server overload, which knows only the "teste" query; its values are bound as real
        /// parameters, not spliced into the text.
        /// </summary>
        public static SqlCommand GetCommand(QueryLocalRequest request, SqlConnection conn)
        {
            string sql = "";
            if (request.Nome == "teste")
            {
                // Counts rows in notavenda between two dates whose vl_nota differs from the given
                // value; the request must supply dtIni, dtFim and valor through Parametros,
                // typically with Tipo "data", "data" and "dec".
                sql = @"select COUNT(*) from notavenda where data BETWEEN @dtIni AND @dtFim and vl_nota <> @valor";
            }
            else
                throw new ApplicationException("Consulta local " + request.Nome + " não encontrada");

            var command = new SqlCommand(sql, conn);
            if (request.Timeout.HasValue)
                command.CommandTimeout = request.Timeout.Value;
            // Same Tipo dispatch as the OLE DB overload; a parameter whose name matches no
            // placeholder is still added to the command.
            foreach (var par in request.Parametros)
            {
                if (par.Tipo == "data")
                    command.Parameters.AddWithValue(par.Nome, GetData(par.Valor));
                else if (par.Tipo == "dec")
                    command.Parameters.AddWithValue(par.Nome, GetDecimal(par.Valor));
                else if (par.Tipo == "int")
                    command.Parameters.AddWithValue(par.Nome, Convert.ToInt32(par.Valor));
                else
                    command.Parameters.AddWithValue(par.Nome, par.Valor);
            }

            return command;
        }

        /// <summary>
        /// MySQL overload holding most of the queries. Queries that splice literals read parameters
        /// by position, so the request must list them in the order each branch expects, and
        /// ElementAt throws ArgumentOutOfRangeException when too few are supplied.
        /// </summary>
        public static MySqlCommand GetCommand(QueryLocalRequest request, MySqlConnection conn)
        {
            string sql = "";
            // Returns the id and name of every row in filial, with no filter and no parameters.
            if (request.Nome == "biggetlojas")
            {
                sql = @"select filial_id, nome from filial";
            }
            else if (request.Nome == "bigcompras")
            {
                // Sums valorit over entries whose supplier cgc starts with the given digits,
                // excluding rows flagged apagado = 'S'... only rows with apagado = 'N' count,
                // within the date range and outside the two listed CFOP codes; COALESCE turns an
                // empty match into 0 instead of NULL. Expected order: cnpj, dtIni, dtFim.
                sql = @"select COALESCE(SUM(valorit), 0) as valor
                    from entradas e join fornece f on e.fornece_id = f.fornece_id
                    where f.cgc like '@cnpj%' and e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim and e.cfop not in('1.152', '1.409')";

                // The CNPJ is spliced into the LIKE pattern only when every character is a digit;
                // otherwise the pattern keeps the text @cnpj% unchanged. An empty value passes the
                // check (All on an empty string is true), giving LIKE '%', which matches every
                // supplier; a null value makes All throw ArgumentNullException.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);
                   
                
                // GetData parses the compact timestamp and the result is written back as a quoted
                // 'yyyy-MM-dd HH:mm:ss' literal, which MySQL compares directly against datanota in
                // the BETWEEN.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                // Appended at the very end because this query has no GROUP BY; this must run
                // before Parametros is cleared below, since the clear would also drop the
                // somenteConferidas marker.
                sql += GetSomenteConferidasComp(request.Parametros);

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasbyfor")
            {
                // Total purchases per supplier cgc across all suppliers in the date range;
                // expected order: dtIni, dtFim.
                sql = @"select cgc, COALESCE(SUM(valorit), 0) as valor
                        from entradas e join fornece f on e.fornece_id = f.fornece_id
                        where e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim and e.cfop not in('1.152', '1.409')
                        group by cgc";               

                // Dates are at indexes 0 and 1 here, because this query takes no CNPJ.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(0).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                // The optional conferida filter belongs to the WHERE clause, so it is inserted
                // just before "group by"; appending it after the GROUP BY would produce invalid
                // SQL. String.Replace changes every occurrence, and this text has only one.
                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasbyforperiodo")
            {
                // Splits each supplier's total by calendar month and year. Every row in a group
                // shares a month and year, so formatting MIN(datanota) yields that group's month
                // ('%m') and year ('%Y'); results come out ordered by cgc.
                sql = @"select cgc, DATE_FORMAT(MIN(datanota), '%m') as mes,  DATE_FORMAT(MIN(datanota), '%Y') as ano,  COALESCE(SUM(valorit), 0) as valor
                    from entradas e join fornece f on e.fornece_id = f.fornece_id
                    where e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim and e.cfop not in('1.152', '1.409')
                    group by cgc,DATE_FORMAT(datanota, '%m'),  DATE_FORMAT(datanota, '%Y')
                    order by cgc";

                // Same positions as bigcomprasbyfor: index 0 is the start date and index 1 the end
                // date.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(0).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasbyfabperiodo")
            {
                // Same monthly split as bigcomprasbyforperiodo but grouped by the fabric column of
                // entradas, with no supplier join, so suppliers play no part in this query.
                sql = @"select fabric, DATE_FORMAT(MIN(datanota), '%m') as mes,  DATE_FORMAT(MIN(datanota), '%Y') as ano,  COALESCE(SUM(valorit), 0) as valor
                    from entradas e
                    where e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim and e.cfop not in('1.152', '1.409')
                    group by fabric,DATE_FORMAT(datanota, '%m'),  DATE_FORMAT(datanota, '%Y')
                    order by fabric";

                // Dates at indexes 0 and 1; any further parameter is used only for the
                // somenteConferidas check below.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(0).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                // Inserted ahead of the "group by" text; the order by that follows is left
                // untouched.
                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasfor")
            {
                /* GROUP BY para evitar duplicidade de dafilial_id*/
                sql = @"select dafilial_id, COALESCE(SUM(valorit), 0) as valor
                        from entradas e join fornece f on e.fornece_id = f.fornece_id
                        where f.cgc LIKE '@cnpj%' AND e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim  and e.cfop not in('1.152', '1.409')
                        group by dafilial_id";

                // Parameter positions are cnpj, dtIni, dtFim, the same as bigcompras, but the
                // result here is one total per dafilial_id.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);
                
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                // The conferida filter goes in before group by so that it filters rows before they
                // are summed per branch.
                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();

            }
            else if (request.Nome == "bigcomprasfornf")
            {
                /* GROUP BY para evitar duplicidade de dafilial_id*/
                sql = @"select dafilial_id, '' as cgc, datanota, numnota, COALESCE(SUM(valorit), 0) as valor
                        from entradas e join fornece f on e.fornece_id = f.fornece_id
                        where f.cgc LIKE '@cnpj%' AND e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim  and e.cfop not in('1.152', '1.409')
                        group by dafilial_id, datanota, numnota";

                // Positions are cnpj, dtIni, dtFim; each output row is one note, keyed by branch,
                // date and number, and cgc is returned as an empty string only to fill that
                // column.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);

                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasfornfprd")
            {
                // Lists the item rows (description, quantity, value, note number) of a single note
                // from one supplier prefix in the date range; expected order: cnpj, dtIni, dtFim,
                // numNota.
                sql = @"select descricao, quanticx, valorit, numnota
                        from entradas e join fornece f on e.fornece_id = f.fornece_id
                        where f.cgc LIKE '@cnpj%' AND e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim  and e.cfop not in('1.152', '1.409')
                              and numnota = @numNota";

                // The CNPJ goes into the quoted LIKE pattern only when it is all digits.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);

                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                // The note number is spliced unquoted, as a numeric literal, so it is accepted
                // when made only of digits.
                if (request.Parametros.ElementAt(3).Valor == null || request.Parametros.ElementAt(3).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@numNota", request.Parametros.ElementAt(3).Valor);

                // No GROUP BY here, so the conferida filter is simply appended after the numNota
                // condition.
                sql += GetSomenteConferidasComp(request.Parametros);

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasfabric")
            {
                /* Usar parametros: dtIni, datfim, fabric1, fabric2, fabric3... */
                sql = @"select  COALESCE(SUM(valorit), 0) as valor
                    from entradas e join fornece f on e.fornece_id = f.fornece_id
                    where @fabricantes and e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim and e.cfop not in('1.152', '1.409')";                

                // Dates come first here (indexes 0 and 1), before any manufacturer names.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(0).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                // Indexes 0 and 1 are the dates, and everything from index 2 on, apart from
                // somenteConferidas, is a manufacturer name, in any number.
                sql = sql.Replace("@fabricantes", GetParametroFabricante(request.Parametros, 2));

                // Appended after the cfop condition; GetParametroFabricante has already skipped
                // the somenteConferidas entry, so that marker does not become a manufacturer.
                sql += GetSomenteConferidasComp(request.Parametros);

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasfabricloja")
            {
                /* Usar parametros: dtIni, datfim, fabric1, fabric2, fabric3... */
                sql = @"select dafilial_id, COALESCE(SUM(valorit), 0) as valor
                        from entradas e join fornece f on e.fornece_id = f.fornece_id
                        where @fabricantes AND e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim  and e.cfop not in('1.152', '1.409')
                        group by dafilial_id";

                // Same parameter layout as bigcomprasfabric (dates, then manufacturers), with the
                // total split per dafilial_id.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(0).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                // For example, manufacturers A and B at indexes 2 and 3 give "(fabric = 'A' OR
                // fabric = 'B')", which sits in the WHERE clause ahead of the AND conditions; the
                // parentheses keep the OR from binding to those conditions.
                sql = sql.Replace("@fabricantes", GetParametroFabricante(request.Parametros, 2));

                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasfabriclojanf")
            {
                /* Usar parametros: dtIni, datfim, fabric1, fabric2, fabric3... */
                sql = @"select dafilial_id, cgc, datanota, numnota, COALESCE(SUM(valorit), 0) as valor
                        from entradas e join fornece f on e.fornece_id = f.fornece_id
                        where @fabricantes AND e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim  and e.cfop not in('1.152', '1.409')
                        group by dafilial_id, datanota, cgc, numnota";

                // Dates at indexes 0 and 1, manufacturers from index 2 onward; each row is one
                // note per branch, date, supplier cgc and number.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(0).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                // An unregistered manufacturer name makes GetParametroFabricante throw, so no
                // command is returned for that request.
                sql = sql.Replace("@fabricantes", GetParametroFabricante(request.Parametros, 2));

                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigcomprasfabriclojanfprd")
            {
                // Item rows of one note filtered by both supplier prefix and manufacturer list;
                // expected order: cnpj, dtIni, dtFim, numNota, then manufacturers.
                sql = @"select descricao, quanticx, valorit, numnota
                        from entradas e join fornece f on e.fornece_id = f.fornece_id
                        where f.cgc LIKE '@cnpj%' AND @fabricantes AND e.apagado = 'N' and datanota BETWEEN @dtIni AND @dtFim  and e.cfop not in('1.152', '1.409')
                            and numnota = @numNota";

                // Index 0 is the CNPJ, spliced only when it is all digits.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);


                // Start and end dates at indexes 1 and 2 for this query.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                // Index 3 holds the note number, spliced as an unquoted number when it is all
                // digits.
                if (request.Parametros.ElementAt(3).Valor == null || request.Parametros.ElementAt(3).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@numNota", request.Parametros.ElementAt(3).Valor);
                // Manufacturers start at index 4 here because CNPJ, start date, end date and note
                // number take indexes 0 to 3. Every parameter after them, apart from
                // somenteConferidas, is read as a manufacturer.
                sql = sql.Replace("@fabricantes", GetParametroFabricante(request.Parametros, 4));

                // The conferida filter is appended at the end, since this query has no GROUP BY.
                sql += GetSomenteConferidasComp(request.Parametros);

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "bigfor")
            {
                // Lists suppliers that are not flagged as deleted and have a cgc; no placeholders,
                // so any request parameters are bound by the loop below.
                sql = @"select fornece_id , nome, cgc from fornece f where apagado = 'N' and cgc is not null";
            }
            else if (request.Nome == "bigforfab")
            {
                // Combines suppliers, whose cgc has '-', '.' and '/' removed and is trimmed, with
                // manufacturers, whose description fills both the name and cgc columns; UNION
                // needs the same column count, three, on both sides and also drops duplicate rows.
                sql = @"select fornece_id , nome, TRIM(REPLACE(REPLACE(REPLACE(cgc, '-', ''), '.', ''), '/', '')) from fornece f where apagado = 'N' and cgc is not null
                    UNION
                    select fabricantes_id, descricao, descricao
                    from fabricantes
                    where descricao is not null and length(descricao) > 0";
            }
            else if (request.Nome == "automatizafor")
            {
                // Reads a differently laid-out schema: the trade name is returned as nome when it
                // is filled, otherwise the legal name. Only rows whose fornCNPJ_CPF_ is exactly 14
                // characters long are kept.
                sql = @"select 
                    CASE
                            WHEN fornApelido_Fantasia IS NULL OR LENGTH(fornApelido_Fantasia) = 0 THEN fornNome_Razao_
                            ELSE fornApelido_Fantasia
                        END AS nome
                    , f.*
                    from fornecedor f
                    where LENGTH(fornCNPJ_CPF_) = 14";
            }
            else if (request.Nome == "atzcomprasfornf")
            {
                // Per-note totals on the same schema as automatizafor, joining branch, note and
                // note items through the branch CNPJ and note code; each item total is rounded to
                // 2 decimals before summing, and only notes with Situacao 'ATIVO' count.
                sql = @"select f.codigo, notaCNPJ_Fornecedor as cgc, notaData_Emissao, notaNumero, COALESCE(sum(ROUND(itnoTotal, 2)), 0) as valor
                    from filial f
                      JOIN nota n ON f.filiCnpj_ = n.notaCNPJ_Filial
                      JOIN itens_nota nc ON n.codigo = nc.codigo_nota
                    where n.Situacao= 'ATIVO'
                        and notaData_Emissao between @dtIni and @dtFim
                        and notaCNPJ_Fornecedor LIKE '@cnpj%'
                    group by f.codigo, notaCNPJ_Fornecedor, notaData_Emissao, notaNumero";
                // Expected order: cnpj, dtIni, dtFim; the CNPJ is spliced only when it is all
                // digits.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);                

                // These dates are compared against notaData_Emissao using the same 'yyyy-MM-dd
                // HH:mm:ss' literal form.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                // The inserted " and conferida = 'S'" lands before this query's single group by.
                sql = sql.Replace("group by", GetSomenteConferidasComp(request.Parametros) + " group by");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "atzcomprasfornfprd")
            {
                // Item rows for one note; description is returned as an empty string, and quantity
                // is itnoQtde multiplied by itnoFracao, so the four columns line up with
                // bigcomprasfornfprd.
                sql = @"select '' as descricao, (itnoQtde * itnoFracao), COALESCE(ROUND(itnoTotal, 2), 0), notaNumero
                       from filial f
                          JOIN nota n ON f.filiCnpj_ = n.notaCNPJ_Filial
                          JOIN itens_nota nc ON n.codigo = nc.codigo_nota
                        where notaCNPJ_Fornecedor LIKE '@cnpj%' and n.Situacao= 'ATIVO'
                            and notaData_Emissao BETWEEN @dtIni AND @dtFim 
                              and notaNumero = @numNota";

                // Expected order: cnpj, dtIni, dtFim, numNota.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);

                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                if (request.Parametros.ElementAt(3).Valor == null || request.Parametros.ElementAt(3).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@numNota", request.Parametros.ElementAt(3).Valor);

                sql += GetSomenteConferidasComp(request.Parametros);

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "sffor")
            {
                // This MySQL variant of sffor strips '/', '-' and '.' from cgc and excludes rows
                // whose sr_deleted is 'T' or '1'; a NULL sr_deleted counts as 'F', so it is kept.
                sql = @"select codigo, nome, REPLACE(REPLACE(REPLACE(cgc,'/',''), '-', ''), '.', '') as Cnpj
                    from forneced
                    where COALESCE(sr_deleted, 'F') <> 'T'  and COALESCE(sr_deleted,'F') <> '1' AND cgc IS NOT NULL AND LENGTH(cgc) > 0";
            }
            else if (request.Nome == "sfcomprasfornf")
            {
                // Per-note totals from compras, keyed by date and nf. Cancelled or deleted rows,
                // marked 'T' or '1', are excluded, and NULL in those flags counts as not cancelled
                // or deleted.
                sql = @"select data, nf, COALESCE(SUM(valor), 0) as valor
                        from compras c left join forneced f on c.forn = f.codigo
                        where f.cgc LIKE '@cnpj%' 
                            and data BETWEEN @dtIni and @dtFim
                            and (COALESCE(cancelado,'F') <> 'T' and COALESCE(cancelado,'F') <> '1')
                            and COALESCE(c.sr_deleted,'F') <> 'T'  and COALESCE(c.sr_deleted,'F') <> '1'
                        group by data, nf";

                // Expected order: cnpj, dtIni, dtFim.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);

                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy-MM-dd HH:mm:ss") + "'");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else
                throw new ApplicationException("Consulta local " + request.Nome + " não encontrada");

            // For every branch that spliced literals, Parametros is empty by now, so the loop
            // below adds no parameters; only the unfiltered listing queries reach it with their
            // original parameters.
            var command = new MySqlCommand(sql, conn);
            if (request.Timeout.HasValue)
                command.CommandTimeout = request.Timeout.Value;

            // Same Tipo dispatch as the other overloads; MySqlCommand matches these names against
            // @ placeholders in the text.
            foreach (var par in request.Parametros)
            {
                if (par.Tipo == "data")
                    command.Parameters.AddWithValue(par.Nome, GetData(par.Valor));
                else if (par.Tipo == "dec")
                    command.Parameters.AddWithValue(par.Nome, GetDecimal(par.Valor));
                else if (par.Tipo == "int")
                    command.Parameters.AddWithValue(par.Nome, Convert.ToInt32(par.Valor));
                else
                    command.Parameters.AddWithValue(par.Nome, par.Valor);
            }

            return command;
        }

        /// <summary>
        /// Firebird overload; its date literals keep only the date, without a time of day.
        /// </summary>
        public static FbCommand GetCommand(QueryLocalRequest request, FbConnection conn)
        {
            string sql = "";
            if (request.Nome == "fsfor")
            {
                // Combines laboratories, whose name fills both the name and identifier columns,
                // with distributors that have a CNPJ other than the all-zero one, giving three
                // columns on each side of the UNION.
                sql = @"SELECT CD_LABORATORIO, NOME, NOME FROM LABORATORIOS WHERE Nome IS NOT NULL AND CHAR_LENGTH(Nome) > 0
                        UNION
                        SELECT CD_DISTRIBUIDOR , NOME, CNPJ FROM DISTRIBUIDORES WHERE Cnpj IS NOT NULL AND Cnpj <> '00000000000000'";
            }
            else if (request.Nome == "fscomprasfornf")
            {
                // Per-note purchase totals, as products minus note discount with NULLs counted as
                // 0, joined implicitly through the WHERE clause; only active branches, unlinked
                // purchases with STATUS 'C' and entries whose BONIFICACAO is not 'S' count.
                sql = @"SELECT COMPRAS.CD_FILIAL, '' as cgc, dt_emissao, nota_fiscal
                    , SUM(COALESCE(VL_TOTALPRODUTOS, 0)  - COALESCE(VL_DESCONTO_NOTA, 0)) as valor
                        FROM
                          FILIAIS,
                          COMPRAS,
                          DISTRIBUIDORES
                        WHERE
                          COMPRAS.dt_emissao >=  @dtIni   AND
                          COMPRAS.dt_emissao <=  @dtFim  AND
                          FILIAIS.STATUS = 'A' AND
                          COMPRAS.VINCULADO = 'N' AND
                          FILIAIS.CD_FILIAL = COMPRAS.CD_FILIAL AND
                          DISTRIBUIDORES.CD_DISTRIBUIDOR = COMPRAS.CD_DISTRIBUIDOR 
                        AND COMPRAS.STATUS = 'C'
                        AND DISTRIBUIDORES.CNPJ LIKE '@cnpj%'
                        AND BONIFICACAO <> 'S'
                        GROUP BY COMPRAS.CD_FILIAL, dt_emissao, nota_fiscal";

                // Expected order: cnpj, dtIni, dtFim; the CNPJ is spliced only when it is all
                // digits.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);

                // The 'yyyy/MM/dd' format drops the time part of GetData's result, so both ends of
                // the >= and <= range fall at midnight.
                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy/MM/dd") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy/MM/dd") + "'");

                // This text uses uppercase GROUP BY, so the uppercase form is what gets matched
                // for the insertion.
                sql = sql.Replace("GROUP BY", GetSomenteConferidasComp(request.Parametros) + " GROUP BY");

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else if (request.Nome == "fscomprasfornfprd")
            {
                // Item lines of one note: value is VL_TOTAL minus quantity times unit discount,
                // with a NULL discount counted as 0; the dates are filtered on dt_pedido, while
                // fscomprasfornf filters on dt_emissao.
                sql = @"SELECT DESCRICAO, QUANTIDADE, VL_TOTAL - (QUANTIDADE * COALESCE(VL_DESCONTO, 0))
                    FROM COMPRAS C 
	                    JOIN itens_compra IC ON C.cd_compras  = IC.cd_compras 
	                    JOIN DISTRIBUIDORES D ON C.CD_DISTRIBUIDOR = D.CD_DISTRIBUIDOR
                    WHERE dt_pedido BETWEEN @dtIni AND @dtFim AND D.CNPJ LIKE '@cnpj%' AND NOTA_FISCAL = '@numNota'";

                // Expected order: cnpj, dtIni, dtFim, numNota.
                if (request.Parametros.ElementAt(0).Valor.All(Char.IsDigit))
                    sql = sql.Replace("@cnpj", request.Parametros.ElementAt(0).Valor);

                sql = sql.Replace("@dtIni", "'" + GetData(request.Parametros.ElementAt(1).Valor).ToString("yyyy/MM/dd") + "'");
                sql = sql.Replace("@dtFim", "'" + GetData(request.Parametros.ElementAt(2).Valor).ToString("yyyy/MM/dd") + "'");
                // Here the note number sits inside quotes in the SQL, so it is taken as text
                // rather than checked for digits.
                string numNota = request.Parametros.ElementAt(3).Valor;
                // Single quotes are doubled before splicing so that the value stays inside its
                // quoted literal; for example O'1 becomes O''1.
                sql = sql.Replace("@numNota", numNota == null ? null : numNota.Replace("'", "''"));

                sql += GetSomenteConferidasComp(request.Parametros);

                //Remover os parametros de consulta, que viraram literais
                request.Parametros = new List<QueryLocalRequestPar>();
            }
            else
                throw new ApplicationException("Consulta local " + request.Nome + " não encontrada");

            // Only fsfor reaches here with its original parameters; the other two Firebird
            // branches have already cleared the list.
            var command = new FbCommand(sql, conn);
            if (request.Timeout.HasValue)
                command.CommandTimeout = request.Timeout.Value;

            // Same Tipo dispatch as the other overloads.
            foreach (var par in request.Parametros)
            {
                if (par.Tipo == "data")
                    command.Parameters.AddWithValue(par.Nome, GetData(par.Valor));
                else if (par.Tipo == "dec")
                    command.Parameters.AddWithValue(par.Nome, GetDecimal(par.Valor));
                else if (par.Tipo == "int")
                    command.Parameters.AddWithValue(par.Nome, Convert.ToInt32(par.Valor));
                else
                    command.Parameters.AddWithValue(par.Nome, par.Valor);
            }


            return command;
        }

        /// <summary>
        /// Builds "(fabric = 'A' OR fabric = 'B')" from every parameter at index inxIni and after, except somenteConferidas.
        /// Each name must pass CustomConceito.IsFabricante before it is embedded in quotes. When no
        /// parameters follow inxIni the result is "()".
        /// </summary>
        static string GetParametroFabricante(List<QueryLocalRequestPar> parametros, int inxIni)
        {
            // One "fabric = '...'" term is collected for each manufacturer parameter, keeping the
            // order of the list.
            List<string> lista = new List<string>();
            for(int i = inxIni; i<parametros.Count; i++)
            {
                // The somenteConferidas marker can sit anywhere among the trailing parameters, so
                // it is skipped here rather than taken for a manufacturer.
                if (parametros.ElementAt(i).Nome == "somenteConferidas")
                    continue;
                string fabric = null;
                string valor = parametros.ElementAt(i).Valor;
                // Only names that CustomConceito.IsFabricante accepts are embedded, and the first
                // rejected name aborts the whole command with an ApplicationException that names
                // it.
                if (CustomConceito.IsFabricante(valor))
                    fabric = valor;
                else
                    throw new ApplicationException("fabricante '" + valor + "' não cadastrado");

                // The name goes between single quotes as it stands, with no escaping applied here.
                lista.Add("fabric = '" + fabric + "'");
            }

            return "(" + string.Join(" OR ", lista) + ")";
        }

        /// <summary>
        /// Returns the extra WHERE condition " and conferida = 'S'" when the request carries a
        /// somenteConferidas parameter, and an empty string otherwise; the leading space lets it be
        /// appended or inserted directly into the SQL.
        /// </summary>
        static string GetSomenteConferidasComp(List<QueryLocalRequestPar> parametros)
        {
            // Only the parameter name is checked, so its Valor does not matter, and several such
            // entries still produce a single condition.
            if (parametros.Count(x => x.Nome == "somenteConferidas") > 0)
                return " and conferida = 'S'";

            return "";

        }

        /// <summary>
        /// Parses a decimal using en-US rules with '.' as decimal separator, so "1234.56" gives
        /// 1234.56 whatever the server culture is.
        /// </summary>
        static decimal GetDecimal(string valor)
        {
            // A new CultureInfo instance is created on each call, so changing its NumberFormat
            // does not affect the shared culture.
            var culturaDecimal = new CultureInfo("en-US");
            culturaDecimal.NumberFormat.NumberDecimalSeparator = ".";

            // Convert.ToDecimal returns 0 for a null string; under en-US a comma counts as a
            // thousands separator, so "1,5" parses as 15.
            return Convert.ToDecimal(valor, culturaDecimal);
        }

        /// <summary>
        /// Parses a fixed-width timestamp: characters 0-3 are the year, 4-5 the month, 6-7 the day,
        /// character 8 is skipped as a separator, 9-10 the hour, 11-12 the minute and 13-14 the
        /// second.
        /// </summary>
        static DateTime GetData(string valor)
        {
            // The input needs at least 15 characters; a shorter one makes Substring throw
            // ArgumentOutOfRangeException, and non-numeric parts make Convert.ToInt32 throw
            // FormatException.
            int ano = Convert.ToInt32(valor.Substring(0, 4));
            int mes = Convert.ToInt32(valor.Substring(4, 2));
            int dia = Convert.ToInt32(valor.Substring(6, 2));
            int hora = Convert.ToInt32(valor.Substring(9, 2));
            int minuto = Convert.ToInt32(valor.Substring(11, 2));
            int segundo = Convert.ToInt32(valor.Substring(13, 2));

            // The DateTime constructor throws ArgumentOutOfRangeException for impossible values
            // such as month 13 or hour 24; the result has DateTimeKind.Unspecified.
            return new DateTime(ano, mes, dia, hora, minuto, segundo);
        }

    }
}
