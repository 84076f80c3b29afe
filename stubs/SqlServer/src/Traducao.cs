// Stands in for SQL Server: turns one T-SQL statement or expression into PostgreSQL text. The statement's tokens are
// copied in order, and the parts that differ (names, TOP, CAST/CONVERT, functions, variables, table hints, UPDATE and
// DELETE with FROM...) are replaced by text written from the statement's syntax tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    /// <summary>A T-SQL variable of a batch: its declared type and value.</summary>
    public class Variavel
    {
        public TipoColuna Tipo;
        public object Valor;
    }

    public partial class Tradutor
    {
        class Troca
        {
            public int Fim;
            public Func<string> Gerar;
        }

        readonly IList<TSqlParserToken> _tokens;
        readonly SessaoPostgres _sessao;
        readonly Dictionary<string, Variavel> _variaveis;
        readonly Dictionary<int, List<Troca>> _trocas = new Dictionary<int, List<Troca>>();
        readonly HashSet<Troca> _ativas = new HashSet<Troca>();
        readonly HashSet<TSqlFragment> _vistos = new HashSet<TSqlFragment>();

        /// <summary>Values that go to PostgreSQL as parameters (binary data); the rest is written into the text.</summary>
        public readonly List<NpgsqlParameter> Parametros = new List<NpgsqlParameter>();

        /// <summary>How the statement spells each name (lower case to its spelling), to name the result columns.</summary>
        public readonly Dictionary<string, string> Grafias = new Dictionary<string, string>();

        public Tradutor(IList<TSqlParserToken> tokens, SessaoPostgres sessao, Dictionary<string, Variavel> variaveis)
        {
            _tokens = tokens;
            _sessao = sessao;
            _variaveis = variaveis;
        }

        public static string Q(string nome) => "\"" + nome.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

        public static string Literal(string s) => s == null ? "NULL" : "'" + s.Replace("\0", "").Replace("'", "''") + "'";

        /// <summary>The PostgreSQL text of a fragment, after its replacements are registered.</summary>
        public string Traduzir(TSqlFragment f)
        {
            Preparar(f);
            return Texto(f);
        }

        public void Preparar(TSqlFragment f)
        {
            if (f != null && !_vistos.Contains(f))
                f.Accept(new Visitante(this));
        }

        /// <summary>Registers the text of a range of tokens; of two equal ranges the first registered wins, unless antes.</summary>
        public void Trocar(int ini, int fim, Func<string> gerar, bool antes = false)
        {
            if (ini < 0 || fim < ini) return;
            if (!_trocas.TryGetValue(ini, out var lista)) _trocas[ini] = lista = new List<Troca>();
            lista.Insert(antes ? 0 : lista.Count, new Troca { Fim = fim, Gerar = gerar });
        }

        public void Trocar(TSqlFragment f, Func<string> gerar, bool antes = false) => Trocar(f.FirstTokenIndex, f.LastTokenIndex, gerar, antes);

        public string Texto(TSqlFragment f) => f == null || f.FirstTokenIndex < 0 ? "" : Texto(f.FirstTokenIndex, f.LastTokenIndex);

        public string Texto(int ini, int fim)
        {
            var sb = new StringBuilder();
            for (int i = ini; i <= fim; i++)
            {
                Troca melhor = null;
                if (_trocas.TryGetValue(i, out var lista))
                    foreach (var t in lista)
                        if (t.Fim <= fim && !_ativas.Contains(t) && (melhor == null || t.Fim > melhor.Fim))
                            melhor = t;
                if (melhor != null)
                {
                    _ativas.Add(melhor);
                    try { sb.Append(melhor.Gerar()); }
                    finally { _ativas.Remove(melhor); }
                    i = melhor.Fim;
                    continue;
                }
                sb.Append(Token(i));
            }
            return sb.ToString();
        }

        string Token(int i)
        {
            var t = _tokens[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.SingleLineComment: return "\n";
                case TSqlTokenType.MultilineComment: return " ";
                case TSqlTokenType.Semicolon: return " ";
                case TSqlTokenType.Collate: return "";
                case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
                case TSqlTokenType.AsciiStringLiteral: return t.Text;
                case TSqlTokenType.HexLiteral: return "'\\x" + t.Text.Substring(2) + "'::bytea";
                case TSqlTokenType.Variable: return t.Text.StartsWith("@@") ? Global(t.Text) : Variavel(t.Text);
                case TSqlTokenType.QuotedIdentifier: return Q(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]").Replace("\"\"", "\""));
                case TSqlTokenType.Bang: return "!";
                default: return t.Text;
            }
        }

        int Proximo(int i)
        {
            for (i++; i < _tokens.Count; i++)
                if (_tokens[i].TokenType != TSqlTokenType.WhiteSpace && _tokens[i].TokenType != TSqlTokenType.SingleLineComment
                    && _tokens[i].TokenType != TSqlTokenType.MultilineComment)
                    return i;
            return -1;
        }

        int Anterior(int i)
        {
            for (i--; i >= 0; i--)
                if (_tokens[i].TokenType != TSqlTokenType.WhiteSpace && _tokens[i].TokenType != TSqlTokenType.SingleLineComment
                    && _tokens[i].TokenType != TSqlTokenType.MultilineComment)
                    return i;
            return -1;
        }

        // ---- Values: variables and @@ functions ----

        public string Variavel(string nome)
        {
            if (_rotina) return Q("_" + nome.TrimStart('@'));
            if (!_variaveis.TryGetValue(nome, out var v))
                throw new ErroSql(137, $"Must declare the scalar variable \"{nome}\".", 15, 2);
            return Valor(v.Valor, v.Tipo);
        }

        public string Valor(object valor, TipoColuna tipo = null)
        {
            switch (valor)
            {
                case null: case DBNull _:
                    // A NULL of a number or date keeps its type (ISNULL(@n, 0) stays a number); text stays untyped.
                    return tipo == null || tipo.EhTexto || tipo.Nome == "uniqueidentifier" || tipo.Pg() == "bytea" ? "NULL" : $"CAST(NULL AS {tipo.Pg()})";
                case string s: return Literal(s);
                case bool b: return b ? "1" : "0";
                case byte[] bytes:
                    var nome = "b" + Parametros.Count;
                    Parametros.Add(new NpgsqlParameter(nome, NpgsqlDbType.Bytea) { Value = bytes });
                    return "@" + nome;
                case Guid g: return Literal(g.ToString().ToUpperInvariant());
                case DateTime d:
                    return $"CAST('{d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture)}' AS {(tipo?.Nome == "date" ? "date" : "timestamp")})";
                case DateTimeOffset o: return $"CAST('{o.ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", CultureInfo.InvariantCulture)}' AS timestamptz)";
                case TimeSpan ts: return $"CAST('{ts.ToString("c", CultureInfo.InvariantCulture)}' AS time)";
                case double db: return $"CAST('{db.ToString("R", CultureInfo.InvariantCulture)}' AS double precision)";
                case float fl: return $"CAST('{fl.ToString("R", CultureInfo.InvariantCulture)}' AS real)";
                case IFormattable f:
                    var texto = f.ToString(null, CultureInfo.InvariantCulture);
                    return texto.StartsWith("-") ? "(" + texto + ")" : texto;
                default: return Literal(valor.ToString());
            }
        }

        string Global(string nome)
        {
            switch (nome.ToUpperInvariant())
            {
                case "@@ROWCOUNT": return _sessao.LinhasUltima.ToString(CultureInfo.InvariantCulture);
                case "@@IDENTITY": return "compat.scope_identity()";
                case "@@TRANCOUNT": return _sessao.NivelTransacao.ToString(CultureInfo.InvariantCulture);
                case "@@ERROR": return _sessao.UltimoErro.ToString(CultureInfo.InvariantCulture);
                case "@@SPID": return "pg_backend_pid()";
                case "@@VERSION": return Literal("Microsoft SQL Server 2019 (stand-in on PostgreSQL)");
                case "@@SERVERNAME": return Literal(Environment.MachineName);
                case "@@FETCH_STATUS": return _sessao.StatusFetch.ToString(CultureInfo.InvariantCulture);
                case "@@DATEFIRST": return "7";
                case "@@LANGUAGE": return "'us_english'";
                case "@@NESTLEVEL": case "@@OPTIONS": return "0";
                case "@@MAX_PRECISION": return "38";
                default: throw new ErroSql(137, $"Must declare the scalar variable \"{nome}\".", 15, 2);
            }
        }

        // ---- Names ----

        static readonly HashSet<string> EsquemasDoSistema = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "sys", "information_schema" };

        /// <summary>
        /// A table as PostgreSQL names it: T, dbo.T -> "t" (the current database is first in search_path); X..T, X.dbo.T -> "x"."t";
        /// #t, tempdb..#t -> "#t" (a temporary table); sys.V, X.INFORMATION_SCHEMA.V -> a function of the compat schema.
        /// </summary>
        public string Tabela(SchemaObjectName n, out bool funcao)
        {
            funcao = false;
            string banco = n.DatabaseIdentifier?.Value, esquema = n.SchemaIdentifier?.Value, nome = n.BaseIdentifier.Value;
            if (nome.StartsWith("#")) return Q(nome);
            if (esquema != null && EsquemasDoSistema.Contains(esquema))
            {
                funcao = true;
                return $"compat.{esquema.ToLowerInvariant()}_{nome.ToLowerInvariant()}({(string.IsNullOrEmpty(banco) ? "NULL" : Literal(banco.ToLowerInvariant()))})";
            }
            if (string.IsNullOrEmpty(banco)) return Q(nome);
            return Q(banco) + "." + Q(nome);
        }

        public string Tabela(SchemaObjectName n) => Tabela(n, out _);

        /// <summary>The name of a function or procedure of a database: dbo.F -> "f" in the current database.</summary>
        public string Rotina(SchemaObjectName n)
        {
            string banco = n.DatabaseIdentifier?.Value;
            return (string.IsNullOrEmpty(banco) ? "" : Q(banco) + ".") + Q(n.BaseIdentifier.Value);
        }

        // ---- The replacements, registered from the syntax tree ----

        class Visitante : TSqlFragmentVisitor
        {
            readonly Tradutor _t;
            public Visitante(Tradutor t) { _t = t; }
            public override void Visit(TSqlFragment node) => _t.Registrar(node);
        }

        void Registrar(TSqlFragment n)
        {
            if (!_vistos.Add(n)) return;
            switch (n)
            {
                case Identifier id:
                    if (!Grafias.ContainsKey(id.Value.ToLowerInvariant())) Grafias[id.Value.ToLowerInvariant()] = id.Value;
                    Trocar(id, () => Q(id.Value));
                    break;
                case NamedTableReference t:
                    Trocar(t, () =>
                    {
                        var texto = Tabela(t.SchemaObject, out bool funcao);
                        if (t.Alias != null) return texto + " AS " + Q(t.Alias.Value);
                        return funcao ? texto + " AS " + Q(t.SchemaObject.BaseIdentifier.Value) : texto;
                    });
                    break;
                case ColumnReferenceExpression c when c.MultiPartIdentifier != null && c.MultiPartIdentifier.Count > 2:
                    Trocar(c, () =>
                    {
                        var ids = c.MultiPartIdentifier.Identifiers;
                        if (c.ColumnType == ColumnType.Wildcard) return Q(ids[ids.Count - 1].Value) + ".*";
                        return Q(ids[ids.Count - 2].Value) + "." + Q(ids[ids.Count - 1].Value);
                    });
                    break;
                case ColumnReferenceExpression c when c.MultiPartIdentifier != null && c.MultiPartIdentifier.Count == 2 && c.ColumnType == ColumnType.Wildcard:
                    Trocar(c, () => Q(c.MultiPartIdentifier.Identifiers[1].Value) + ".*");
                    break;
                case VariableReference v:
                    Trocar(v, () => Variavel(v.Name));
                    break;
                case GlobalVariableExpression g:
                    Trocar(g, () => Global(g.Name));
                    break;
                case LikePredicate k when SemAcento(k.FirstExpression) || SemAcento(k.SecondExpression):
                    // COLLATE ..._AI: the comparison ignores accents.
                    Trocar(k, () => $"compat.sem_acento({Texto(k.FirstExpression)}){(k.NotDefined ? " NOT" : "")} LIKE compat.sem_acento({Texto(k.SecondExpression)})"
                        + (k.EscapeExpression != null ? " ESCAPE " + Texto(k.EscapeExpression) : ""));
                    break;
                case PrimaryExpression p when p.Collation != null:
                    Trocar(p.Collation, () => "");
                    break;
                case FunctionCall f:
                    Trocar(f, () => Funcao(f));
                    break;
                case CastCall c:
                    Trocar(c, () => Conversao(c.Parameter, c.DataType, null));
                    break;
                case ConvertCall c:
                    Trocar(c, () => Conversao(c.Parameter, c.DataType, c.Style));
                    break;
                case TryCastCall c:
                    Trocar(c, () => Tentar(c.Parameter, c.DataType));
                    break;
                case TryConvertCall c:
                    Trocar(c, () => Tentar(c.Parameter, c.DataType));
                    break;
                case TryParseCall c:
                    Trocar(c, () => Tentar(c.StringValue, c.DataType));
                    break;
                case ParseCall c:
                    Trocar(c, () => Conversao(c.StringValue, c.DataType, null));
                    break;
                case ExistsPredicate e:
                    // The fragment leaves out its EXISTS keyword: the keyword goes with the subquery.
                    int exists = Anterior(e.FirstTokenIndex);
                    if (exists >= 0 && _tokens[exists].TokenType == TSqlTokenType.Exists) Trocar(exists, exists, () => "");
                    Trocar(e, () => "EXISTS " + Texto(e.Subquery));
                    break;
                case LeftFunctionCall c:
                    Trocar(c, () => $"CAST(left({string.Join(", ", c.Parameters.Select(Texto))}) AS public.citext)");
                    break;
                case RightFunctionCall c:
                    Trocar(c, () => $"CAST(right({string.Join(", ", c.Parameters.Select(Texto))}) AS public.citext)");
                    break;
                case IIfCall c:
                    Trocar(c, () => $"(CASE WHEN {Texto(c.Predicate)} THEN {Texto(c.ThenExpression)} ELSE {Texto(c.ElseExpression)} END)");
                    break;
                case ParameterlessCall c:
                    Trocar(c, () => c.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "compat.getdate()" : "'dbo'");
                    break;
                case SelectScalarExpression s when s.ColumnName != null:
                    Trocar(s, () => Texto(s.Expression) + " AS " + Q(s.ColumnName.Value));
                    break;
                case SelectSetVariable s:
                    Trocar(s, () => Texto(s.Expression));
                    break;
                case QuerySpecification q:
                    RegistrarConsulta(q);
                    break;
                case OffsetClause o:
                    Trocar(o, () => $" OFFSET ({Texto(o.OffsetExpression)}) ROWS" + (o.FetchExpression != null ? $" FETCH NEXT ({Texto(o.FetchExpression)}) ROWS ONLY" : ""));
                    break;
                case BinaryExpression b when b.BinaryExpressionType == BinaryExpressionType.BitwiseXor:
                    Trocar(b, () => Texto(b.FirstExpression) + " # " + Texto(b.SecondExpression));
                    break;
                case UnqualifiedJoin j when j.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply:
                    Trocar(j, () => Texto(j.FirstTableReference) + " CROSS JOIN LATERAL " + Texto(j.SecondTableReference));
                    break;
                case UnqualifiedJoin j when j.UnqualifiedJoinType == UnqualifiedJoinType.OuterApply:
                    Trocar(j, () => Texto(j.FirstTableReference) + " LEFT JOIN LATERAL " + Texto(j.SecondTableReference) + " ON true");
                    break;
                case AssignmentSetClause a:
                    Trocar(a, () => Atribuicao(a));
                    break;
                case InsertSpecification i:
                    if (Proximo(i.FirstTokenIndex) is int depois && depois >= 0 && _tokens[depois].TokenType != TSqlTokenType.Into)
                        Trocar(i.FirstTokenIndex, i.FirstTokenIndex, () => "INSERT INTO");
                    break;
                case StatementWithCtesAndXmlNamespaces s when s.OptimizerHints.Count > 0:
                    int ini = s.OptimizerHints[0].FirstTokenIndex, fim = s.OptimizerHints[s.OptimizerHints.Count - 1].LastTokenIndex;
                    while (ini > 0 && _tokens[ini].TokenType != TSqlTokenType.Option) ini--;
                    int fecha = Proximo(fim);
                    Trocar(ini, fecha >= 0 && _tokens[fecha].TokenType == TSqlTokenType.RightParenthesis ? fecha : fim, () => "");
                    break;
            }
        }

        static bool SemAcento(ScalarExpression e) =>
            e is PrimaryExpression p && p.Collation != null && p.Collation.Value.IndexOf("_AI", StringComparison.OrdinalIgnoreCase) >= 0;

        void RegistrarConsulta(QuerySpecification q)
        {
            var xml = q.ForClause as XmlForClause;
            if (q.TopRowFilter == null && xml == null) return;
            if (q.TopRowFilter != null)
            {
                if (q.TopRowFilter.Percent || q.TopRowFilter.WithTies)
                    throw new ErroSql(50000, "TOP PERCENT and TOP WITH TIES are not supported here.");
                Trocar(q.TopRowFilter, () => "");
            }
            if (xml != null)
            {
                // FOR XML PATH('') over one unnamed column: the values joined into one string.
                var elemento = q.SelectElements.Count == 1 ? q.SelectElements[0] as SelectScalarExpression : null;
                if (elemento == null || elemento.ColumnName != null)
                    throw new ErroSql(50000, "FOR XML is supported only as FOR XML PATH('') over one unnamed column.");
                int inicioFor = q.ForClause.FirstTokenIndex;
                while (inicioFor > 0 && _tokens[inicioFor].TokenType != TSqlTokenType.For) inicioFor--;
                Trocar(inicioFor, q.ForClause.LastTokenIndex, () => "");
                var ordem = q.OrderByClause;
                if (ordem != null) Trocar(ordem, () => "");
                Trocar(elemento, () => $"string_agg(CAST({Texto(elemento.Expression)} AS text), ''"
                    + (ordem != null ? " ORDER BY " + string.Join(", ", ordem.OrderByElements.Select(Texto)) : "") + ")");
            }
            if (q.TopRowFilter != null)
                Trocar(q, () => Texto(q.FirstTokenIndex, q.LastTokenIndex) + " LIMIT " + Texto(q.TopRowFilter.Expression));
        }

        string Atribuicao(AssignmentSetClause a)
        {
            if (a.Variable != null)
                throw new ErroSql(50000, "SET @variable = column = value is not supported here.");
            var coluna = Q(a.Column.MultiPartIdentifier.Identifiers.Last().Value);
            var valor = Texto(a.NewValue);
            switch (a.AssignmentKind)
            {
                case AssignmentKind.AddEquals: return $"{coluna} = {coluna} + ({valor})";
                case AssignmentKind.SubtractEquals: return $"{coluna} = {coluna} - ({valor})";
                case AssignmentKind.MultiplyEquals: return $"{coluna} = {coluna} * ({valor})";
                case AssignmentKind.DivideEquals: return $"{coluna} = {coluna} / ({valor})";
                default: return $"{coluna} = {valor}";
            }
        }

        // ---- Functions ----

        static readonly Dictionary<string, string> PartesData = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["year"] = "year", ["yy"] = "year", ["yyyy"] = "year", ["quarter"] = "quarter", ["qq"] = "quarter", ["q"] = "quarter",
            ["month"] = "month", ["mm"] = "month", ["m"] = "month", ["dayofyear"] = "dayofyear", ["dy"] = "dayofyear", ["y"] = "dayofyear",
            ["day"] = "day", ["dd"] = "day", ["d"] = "day", ["week"] = "week", ["wk"] = "week", ["ww"] = "week",
            ["weekday"] = "weekday", ["dw"] = "weekday", ["w"] = "weekday", ["hour"] = "hour", ["hh"] = "hour",
            ["minute"] = "minute", ["mi"] = "minute", ["n"] = "minute", ["second"] = "second", ["ss"] = "second", ["s"] = "second",
            ["millisecond"] = "millisecond", ["ms"] = "millisecond",
        };

        static readonly HashSet<string> DoCompat = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "len", "datalength", "charindex", "replicate", "space", "stuff", "isnumeric", "eomonth", "crypt_gen_random", "scope_identity",
            "ident_current", "object_id", "col_length", "db_name", "db_id", "year", "month", "day", "getdate", "getutcdate",
        };

        /// <summary>Text functions whose result stays case-insensitive, as text under SQL Server's collation.</summary>
        static readonly HashSet<string> Textuais = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ltrim", "rtrim", "trim", "replace", "substring", "concat", "reverse", "upper", "lower",
        };

        string Funcao(FunctionCall f)
        {
            var nome = f.FunctionName.Value;
            var args = f.Parameters.Select(Texto).ToList();
            string Chamada(string nomePg, IEnumerable<string> a) =>
                nomePg + "(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + string.Join(", ", a) + ")"
                + (f.OverClause != null ? " " + Texto(f.OverClause) : "");

            if (f.CallTarget is MultiPartIdentifierCallTarget alvo)
            {
                // dbo.F(...) or Banco.dbo.F(...): a function that CREATE FUNCTION made.
                var ids = alvo.MultiPartIdentifier.Identifiers;
                var banco = ids.Count >= 2 ? ids[0].Value : null;
                return (string.IsNullOrEmpty(banco) ? "" : Q(banco) + ".") + Q(nome) + "(" + string.Join(", ", args) + ")";
            }
            switch (nome.ToUpperInvariant())
            {
                case "ISNULL": return Chamada("compat.isnull", args);
                case "GETDATE": case "SYSDATETIME": return "compat.getdate()";
                case "GETUTCDATE": case "SYSUTCDATETIME": return "compat.getutcdate()";
                case "NEWID": return "gen_random_uuid()";
                case "COUNT": return "CAST(" + Chamada("count", args) + " AS integer)";
                case "COUNT_BIG": return Chamada("count", args);
                case "DATEADD": case "DATEDIFF": case "DATEDIFF_BIG": case "DATEPART": case "DATENAME":
                    var parte = f.Parameters[0] is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers.Last().Value
                        : f.Parameters[0] is Literal l ? l.Value : args[0];
                    if (!PartesData.TryGetValue(parte.Trim('\''), out var canonica))
                        throw new ErroSql(155, $"'{parte}' is not a recognized {nome.ToLowerInvariant()} option.", 15);
                    args[0] = "'" + canonica + "'";
                    return Chamada("compat." + (nome.ToUpperInvariant() == "DATEDIFF_BIG" ? "datediff" : nome.ToLowerInvariant()), args);
                case "FORMAT": return Chamada("compat.sql_format", args.Take(2));
                case "CHAR": case "NCHAR": return Chamada("chr", args);
                case "UNICODE": return Chamada("ascii", args);
                case "LOG": return Chamada(args.Count > 1 ? "log" : "ln", args.Count > 1 ? new[] { args[1], args[0] } : args.ToArray());
                case "LOG10": return Chamada("log", args);
                case "ATN2": return Chamada("atan2", args);
                case "SQUARE": return $"power({args[0]}, 2)";
                case "RAND": return "random()";
                case "ROUND":
                    if (args.Count > 2 && args[2].Trim() != "0") return $"trunc(CAST({args[0]} AS numeric), {args[1]})";
                    return $"round(CAST({args[0]} AS numeric), {(args.Count > 1 ? args[1] : "0")})";
                case "USER_NAME": case "SUSER_NAME": case "SUSER_SNAME": case "CURRENT_USER": return "'dbo'";
                case "HOST_NAME": return Literal(Environment.MachineName);
                case "APP_NAME": return "current_setting('application_name')";
                case "ERROR_MESSAGE": return Literal(_sessao.ErroCapturado?.Message);
                case "ERROR_NUMBER": return (_sessao.ErroCapturado?.Numero ?? 0).ToString(CultureInfo.InvariantCulture);
                case "ERROR_SEVERITY": return (_sessao.ErroCapturado?.Classe ?? 0).ToString(CultureInfo.InvariantCulture);
                case "ERROR_STATE": return (_sessao.ErroCapturado?.Estado ?? 0).ToString(CultureInfo.InvariantCulture);
                case "ERROR_LINE": return "1";
                case "ERROR_PROCEDURE": return "NULL";
            }
            if (DoCompat.Contains(nome)) return Chamada("compat." + nome.ToLowerInvariant(), args);
            if (Textuais.Contains(nome)) return $"CAST({Chamada(nome.ToLowerInvariant(), args)} AS public.citext)";
            return Chamada(nome.ToLowerInvariant(), args);
        }

        // ---- CAST and CONVERT ----

        /// <summary>TRY_CAST, TRY_CONVERT, TRY_PARSE: NULL when the value doesn't convert.</summary>
        string Tentar(ScalarExpression valor, DataTypeReference tipo) =>
            $"compat.tentar(CAST({Texto(valor)} AS text), CAST(NULL AS {TipoColuna.De(tipo, 30).Pg()}))";

        static readonly HashSet<int> EstilosIso = new HashSet<int> { 20, 21, 23, 120, 121, 126, 127 };

        /// <summary>CAST and CONVERT; CONVERT's style reads dates from text or writes them as text in that style.</summary>
        string Conversao(ScalarExpression valor, DataTypeReference tipoRef, ScalarExpression estilo)
        {
            var tipo = TipoColuna.De(tipoRef, 30);
            var v = Texto(valor);
            if (estilo != null && int.TryParse(Texto(estilo).Trim(), out int n))
            {
                if ((tipo.Pg() == "timestamp" || tipo.Pg() == "date") && n != 0 && !EstilosIso.Contains(n)) v = $"compat.sql_datetime({v}, {n})";
                else if (tipo.EhTexto) v = $"compat.sql_convert({v}, {n})";
            }
            return Converter(v, tipo);
        }
    }
}
