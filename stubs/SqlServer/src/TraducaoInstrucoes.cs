// Stands in for SQL Server: the statements whose PostgreSQL form differs in shape from T-SQL: SELECT INTO, UPDATE and
// DELETE with their own FROM, OUTPUT, and the definitions (CREATE/ALTER/DROP TABLE, INDEX, VIEW, FUNCTION), which also
// write the catalog (the original names and SQL Server types, as comments).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    public partial class Tradutor
    {
        /// <summary>The PostgreSQL type and conversion of a value to a declared T-SQL type (variables, CAST).</summary>
        public string Converter(string valor, TipoColuna tipo)
        {
            switch (tipo.Nome)
            {
                case "int": return $"compat.sql_int({valor})";
                case "bigint": return $"compat.sql_bigint({valor})";
                case "smallint": case "tinyint": return $"compat.sql_smallint({valor})";
                case "bit": return $"compat.sql_bit({valor})";
                case "uniqueidentifier": return $"compat.sql_uuid({valor})";
            }
            if (tipo.EhTexto)
                return $"compat.sql_varchar({valor}, {(tipo.Tamanho == null || tipo.Tamanho < 0 ? "NULL" : tipo.Tamanho.ToString())})";
            return $"CAST({valor} AS {tipo.Pg()})";
        }

        // ---- SELECT INTO, UPDATE/DELETE ... FROM, OUTPUT ----

        /// <summary>SELECT ... INTO T FROM ...: CREATE [TEMP] TABLE t AS SELECT ... FROM ...</summary>
        public string SelectInto(SelectStatement s)
        {
            Preparar(s);
            int into = s.Into.FirstTokenIndex;
            while (into > 0 && _tokens[into].TokenType != TSqlTokenType.Into) into--;
            Trocar(into, s.Into.LastTokenIndex, () => "");
            bool temporaria = s.Into.BaseIdentifier.Value.StartsWith("#");
            return $"CREATE {(temporaria ? "TEMP " : "")}TABLE {Tabela(s.Into)} AS {Texto(s)}";
        }

        public string Update(UpdateStatement st)
        {
            Preparar(st);
            var u = st.UpdateSpecification;
            if (u.TopRowFilter != null) throw new ErroSql(50000, "UPDATE TOP is not supported here.");
            var retorno = Retorno(u.OutputClause);
            var alvo = u.FromClause == null ? null : AlvoNoFrom(u.Target, u.FromClause);
            if (alvo == null) return Texto(st) + retorno;
            // The target is one of the tables of FROM: the new values are computed over FROM as T-SQL names it, and
            // set on the rows of the target found there (by ctid).
            var nomeAlvo = alvo.Alias?.Value ?? alvo.SchemaObject.BaseIdentifier.Value;
            var colunas = new List<string>();
            var sets = new List<string>();
            foreach (AssignmentSetClause a in u.SetClauses)
            {
                var coluna = Q(a.Column.MultiPartIdentifier.Identifiers.Last().Value);
                if (!TemColuna(a.NewValue) && a.AssignmentKind == AssignmentKind.Equals)
                {
                    sets.Add(coluna + " = " + Texto(a.NewValue));
                    continue;
                }
                string valor = Texto(a.NewValue);
                switch (a.AssignmentKind)
                {
                    case AssignmentKind.AddEquals: valor = $"{Q(nomeAlvo)}.{coluna} + ({valor})"; break;
                    case AssignmentKind.SubtractEquals: valor = $"{Q(nomeAlvo)}.{coluna} - ({valor})"; break;
                    case AssignmentKind.MultiplyEquals: valor = $"{Q(nomeAlvo)}.{coluna} * ({valor})"; break;
                    case AssignmentKind.DivideEquals: valor = $"{Q(nomeAlvo)}.{coluna} / ({valor})"; break;
                }
                colunas.Add($"{valor} AS \"__v{colunas.Count}\"");
                sets.Add($"{coluna} = \"__sub\".\"__v{colunas.Count - 1}\"");
            }
            var com = st.WithCtesAndXmlNamespaces != null ? Texto(st.WithCtesAndXmlNamespaces) + " " : "";
            return $"{com}UPDATE {Tabela(alvo.SchemaObject)} AS \"__alvo\" SET {string.Join(", ", sets)} FROM (SELECT {Q(nomeAlvo)}.ctid AS \"__ctid\""
                + string.Concat(colunas.Select(c => ", " + c)) + $" FROM {string.Join(", ", u.FromClause.TableReferences.Select(Texto))}"
                + (u.WhereClause != null ? " " + Texto(u.WhereClause) : "") + ") AS \"__sub\" WHERE \"__alvo\".ctid = \"__sub\".\"__ctid\"" + retorno;
        }

        public string Delete(DeleteStatement st)
        {
            Preparar(st);
            var d = st.DeleteSpecification;
            if (d.TopRowFilter != null) throw new ErroSql(50000, "DELETE TOP is not supported here.");
            var retorno = Retorno(d.OutputClause);
            var alvo = d.FromClause == null ? null : AlvoNoFrom(d.Target, d.FromClause);
            var com = st.WithCtesAndXmlNamespaces != null ? Texto(st.WithCtesAndXmlNamespaces) + " " : "";
            var where = d.WhereClause != null ? " " + Texto(d.WhereClause) : "";
            if (alvo != null)
            {
                var nomeAlvo = alvo.Alias?.Value ?? alvo.SchemaObject.BaseIdentifier.Value;
                return $"{com}DELETE FROM {Tabela(alvo.SchemaObject)} WHERE ctid IN (SELECT {Q(nomeAlvo)}.ctid FROM "
                    + string.Join(", ", d.FromClause.TableReferences.Select(Texto)) + where + ")" + retorno;
            }
            var tabela = Texto(d.Target);
            var usando = d.FromClause != null ? " USING " + string.Join(", ", d.FromClause.TableReferences.Select(Texto)) : "";
            return $"{com}DELETE FROM {tabela}{usando}{where}{retorno}";
        }

        public string Insert(InsertStatement st)
        {
            Preparar(st);
            var retorno = Retorno(st.InsertSpecification.OutputClause);
            return Texto(st) + retorno;
        }

        /// <summary>OUTPUT INSERTED.x, DELETED.y: RETURNING x, y at the end of the statement.</summary>
        string Retorno(OutputClause o)
        {
            if (o == null) return "";
            Trocar(o, () => "");
            foreach (var c in o.SelectColumns)
                Preparar(c);
            return " RETURNING " + string.Join(", ", o.SelectColumns.Select(c =>
            {
                if (c is SelectScalarExpression e && e.Expression is ColumnReferenceExpression r && r.MultiPartIdentifier?.Count == 2)
                {
                    var coluna = r.ColumnType == ColumnType.Wildcard ? "*" : Q(r.MultiPartIdentifier.Identifiers[1].Value);
                    return coluna + (e.ColumnName != null ? " AS " + Q(e.ColumnName.Value) : "");
                }
                if (c is SelectStarExpression) return "*";
                return Texto(c);
            }));
        }

        static bool TemColuna(TSqlFragment f)
        {
            var v = new AchaColuna();
            f.Accept(v);
            return v.Achou;
        }

        class AchaColuna : TSqlFragmentVisitor
        {
            public bool Achou;
            public override void Visit(ColumnReferenceExpression node) => Achou = true;
        }

        /// <summary>The table of FROM that UPDATE/DELETE names as its target (by alias, or by name when it has none).</summary>
        static NamedTableReference AlvoNoFrom(TableReference alvo, FromClause from)
        {
            if (!(alvo is NamedTableReference t)) return null;
            var o = t.SchemaObject;
            return Procurar(from.TableReferences, o.BaseIdentifier.Value, o.SchemaIdentifier == null && o.DatabaseIdentifier == null);
        }

        static NamedTableReference Procurar(IEnumerable<TableReference> refs, string nome, bool podeSerAlias)
        {
            foreach (var r in refs)
            {
                NamedTableReference achado = null;
                switch (r)
                {
                    case NamedTableReference n:
                        if (n.Alias != null ? podeSerAlias && string.Equals(n.Alias.Value, nome, StringComparison.OrdinalIgnoreCase)
                                            : string.Equals(n.SchemaObject.BaseIdentifier.Value, nome, StringComparison.OrdinalIgnoreCase))
                            achado = n;
                        break;
                    case JoinTableReference j: achado = Procurar(new[] { j.FirstTableReference, j.SecondTableReference }, nome, podeSerAlias); break;
                    case JoinParenthesisTableReference p: achado = Procurar(new[] { p.Join }, nome, podeSerAlias); break;
                }
                if (achado != null) return achado;
            }
            return null;
        }

        // ---- Definitions ----

        string ComentarTabela(string tabela, string nome) => $"COMMENT ON TABLE {tabela} IS {Literal(nome)}";

        string ComentarColuna(string tabela, string coluna, TipoColuna tipo, string padrao) =>
            $"COMMENT ON COLUMN {tabela}.{Q(coluna)} IS {Literal(coluna + "|" + tipo + (padrao != null ? "|" + padrao : ""))}";

        public List<string> CriarTabela(CreateTableStatement st)
        {
            Preparar(st);
            var tabela = Tabela(st.SchemaObjectName);
            bool temporaria = st.SchemaObjectName.BaseIdentifier.Value.StartsWith("#");
            var depois = new List<string> { ComentarTabela(tabela, st.SchemaObjectName.BaseIdentifier.Value) };
            var linhas = st.Definition.ColumnDefinitions.Select(c => Coluna(c, tabela, depois))
                .Concat(st.Definition.TableConstraints.Select(r => Restricao(r, tabela, depois))).ToList();
            var comandos = new List<string> { $"CREATE {(temporaria ? "TEMP " : "")}TABLE {tabela} ({string.Join(", ", linhas)})" };
            comandos.AddRange(depois);
            return comandos;
        }

        /// <summary>
        /// A column's definition. Added to a table with rows (ALTER TABLE ADD), a nullable column with a DEFAULT leaves
        /// the existing rows NULL as SQL Server does (unless WITH VALUES): the default is set after the column is added.
        /// </summary>
        string Coluna(ColumnDefinition c, string tabela, List<string> depois, List<string> padraoDepois = null)
        {
            if (c.DataType == null) throw new ErroSql(50000, "Computed columns are not supported here.");
            var tipo = TipoColuna.De(c.DataType);
            var pg = tipo.Pg();
            var sb = new System.Text.StringBuilder(Q(c.ColumnIdentifier.Value) + " ");
            if (c.IdentityOptions != null)
            {
                if (pg.StartsWith("numeric")) pg = "bigint";
                sb.Append(pg + " GENERATED BY DEFAULT AS IDENTITY");
                if (c.IdentityOptions.IdentitySeed != null && c.IdentityOptions.IdentityIncrement != null)
                    sb.Append($" (START WITH {Texto(c.IdentityOptions.IdentitySeed)} INCREMENT BY {Texto(c.IdentityOptions.IdentityIncrement)})");
            }
            else sb.Append(pg);
            string nomePadrao = null;
            var padrao = c.DefaultConstraint ?? c.Constraints.OfType<DefaultConstraintDefinition>().FirstOrDefault();
            if (padrao != null)
            {
                bool nulo = !c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable)
                            && !c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey);
                if (padraoDepois != null && nulo && !padrao.WithValues)
                    padraoDepois.Add($"ALTER COLUMN {Q(c.ColumnIdentifier.Value)} SET DEFAULT {Texto(padrao.Expression)}");
                else
                    sb.Append(" DEFAULT " + Texto(padrao.Expression));
                nomePadrao = padrao.ConstraintIdentifier?.Value;
            }
            foreach (var r in c.Constraints)
            {
                switch (r)
                {
                    case NullableConstraintDefinition n: sb.Append(n.Nullable ? " NULL" : " NOT NULL"); break;
                    case UniqueConstraintDefinition u:
                        sb.Append(NomeRestricao(r, tabela, depois) + (u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE")); break;
                    case ForeignKeyConstraintDefinition f:
                        sb.Append(NomeRestricao(r, tabela, depois) + " REFERENCES " + Tabela(f.ReferenceTableName)
                            + (f.ReferencedTableColumns.Count > 0 ? " (" + string.Join(", ", f.ReferencedTableColumns.Select(i => Q(i.Value))) + ")" : "") + Acoes(f));
                        break;
                    case CheckConstraintDefinition k: sb.Append(NomeRestricao(r, tabela, depois) + " CHECK (" + Texto(k.CheckCondition) + ")"); break;
                }
            }
            depois.Add(ComentarColuna(tabela, c.ColumnIdentifier.Value, tipo, nomePadrao));
            return sb.ToString();
        }

        string NomeRestricao(ConstraintDefinition r, string tabela, List<string> depois)
        {
            if (r.ConstraintIdentifier == null) return "";
            depois.Add($"COMMENT ON CONSTRAINT {Q(r.ConstraintIdentifier.Value)} ON {tabela} IS {Literal(r.ConstraintIdentifier.Value)}");
            return " CONSTRAINT " + Q(r.ConstraintIdentifier.Value);
        }

        static string Acao(DeleteUpdateAction a)
        {
            switch (a)
            {
                case DeleteUpdateAction.Cascade: return "CASCADE";
                case DeleteUpdateAction.SetNull: return "SET NULL";
                case DeleteUpdateAction.SetDefault: return "SET DEFAULT";
                default: return null;
            }
        }

        static string Acoes(ForeignKeyConstraintDefinition f) =>
            (Acao(f.DeleteAction) is string d ? " ON DELETE " + d : "") + (Acao(f.UpdateAction) is string u ? " ON UPDATE " + u : "");

        string Colunas(IEnumerable<ColumnWithSortOrder> cols, bool ordem = false) =>
            string.Join(", ", cols.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (ordem && c.SortOrder == SortOrder.Descending ? " DESC" : "")));

        string Restricao(ConstraintDefinition r, string tabela, List<string> depois, bool semVerificar = false)
        {
            var nome = NomeRestricao(r, tabela, depois);
            switch (r)
            {
                case UniqueConstraintDefinition u:
                    return $"{nome} {(u.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE")} ({Colunas(u.Columns)})";
                case ForeignKeyConstraintDefinition f:
                    return $"{nome} FOREIGN KEY ({string.Join(", ", f.Columns.Select(i => Q(i.Value)))}) REFERENCES {Tabela(f.ReferenceTableName)}"
                        + (f.ReferencedTableColumns.Count > 0 ? " (" + string.Join(", ", f.ReferencedTableColumns.Select(i => Q(i.Value))) + ")" : "")
                        + Acoes(f) + (semVerificar ? " NOT VALID" : "");
                case CheckConstraintDefinition k:
                    return $"{nome} CHECK ({Texto(k.CheckCondition)})" + (semVerificar ? " NOT VALID" : "");
                default:
                    throw new ErroSql(50000, "Constraint not supported here: " + r.GetType().Name);
            }
        }

        public List<string> AlterarTabelaAdicionar(AlterTableAddTableElementStatement st)
        {
            Preparar(st);
            var tabela = Tabela(st.SchemaObjectName);
            var depois = new List<string>();
            var partes = new List<string>();
            var padroes = new List<string>();
            foreach (var c in st.Definition.ColumnDefinitions)
                partes.Add("ADD COLUMN " + Coluna(c, tabela, depois, padroes));
            bool semVerificar = st.ExistingRowsCheckEnforcement == ConstraintEnforcement.NoCheck;
            foreach (var r in st.Definition.TableConstraints)
            {
                if (r is DefaultConstraintDefinition d)
                {
                    partes.Add($"ALTER COLUMN {Q(d.Column.Value)} SET DEFAULT {Texto(d.Expression)}");
                    if (d.ConstraintIdentifier != null)
                        depois.Add($"SELECT compat.comentar_coluna({Literal(tabela)}, {Literal(d.Column.Value.ToLowerInvariant())}, 3, {Literal(d.ConstraintIdentifier.Value)})");
                }
                else partes.Add("ADD " + Restricao(r, tabela, depois, semVerificar));
            }
            var comandos = new List<string>();
            if (partes.Count > 0) comandos.Add($"ALTER TABLE {tabela} {string.Join(", ", partes)}");
            if (padroes.Count > 0) comandos.Add($"ALTER TABLE {tabela} {string.Join(", ", padroes)}");
            comandos.AddRange(depois);
            return comandos;
        }

        public List<string> AlterarColuna(AlterTableAlterColumnStatement st)
        {
            Preparar(st);
            var tabela = Tabela(st.SchemaObjectName);
            var coluna = Q(st.ColumnIdentifier.Value);
            var comandos = new List<string>();
            if (st.DataType != null)
            {
                var tipo = TipoColuna.De(st.DataType);
                comandos.Add($"SELECT compat.alterar_tipo({Literal(tabela)}, {Literal(st.ColumnIdentifier.Value.ToLowerInvariant())}, {Literal(tipo.Pg())})");
                comandos.Add($"SELECT compat.comentar_coluna({Literal(tabela)}, {Literal(st.ColumnIdentifier.Value.ToLowerInvariant())}, 2, {Literal(tipo.ToString())})");
            }
            if (st.AlterTableAlterColumnOption == AlterTableAlterColumnOption.Null)
                comandos.Add($"ALTER TABLE {tabela} ALTER COLUMN {coluna} DROP NOT NULL");
            else if (st.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull)
                comandos.Add($"ALTER TABLE {tabela} ALTER COLUMN {coluna} SET NOT NULL");
            return comandos;
        }

        public List<string> AlterarTabelaApagar(AlterTableDropTableElementStatement st)
        {
            var tabela = Tabela(st.SchemaObjectName);
            var comandos = new List<string>();
            foreach (var e in st.AlterTableDropTableElements)
            {
                var se = e.IsIfExists ? "IF EXISTS " : "";
                switch (e.TableElementType)
                {
                    case TableElementType.Column: comandos.Add($"ALTER TABLE {tabela} DROP COLUMN {se}{Q(e.Name.Value)}"); break;
                    case TableElementType.Constraint: case TableElementType.NotSpecified:
                        comandos.Add($"SELECT compat.apagar_restricao({Literal(tabela)}, {Literal(e.Name.Value)}, {(e.IsIfExists ? "true" : "false")})"); break;
                    default: throw new ErroSql(50000, "ALTER TABLE DROP " + e.TableElementType + " is not supported here.");
                }
            }
            return comandos;
        }

        public string NomeIndice(SchemaObjectName tabela, string indice)
        {
            var banco = tabela.DatabaseIdentifier?.Value;
            return (string.IsNullOrEmpty(banco) || tabela.BaseIdentifier.Value.StartsWith("#") ? "" : Q(banco) + ".")
                + Q(tabela.BaseIdentifier.Value + "$" + indice);
        }

        public List<string> CriarIndice(CreateIndexStatement st)
        {
            Preparar(st);
            var nome = NomeIndice(st.OnName, st.Name.Value);
            var sql = $"CREATE {(st.Unique ? "UNIQUE " : "")}INDEX {Q(st.OnName.BaseIdentifier.Value + "$" + st.Name.Value)} ON {Tabela(st.OnName)} ({Colunas(st.Columns, true)})";
            if (st.IncludeColumns.Count > 0)
                sql += " INCLUDE (" + string.Join(", ", st.IncludeColumns.Select(c => Q(c.MultiPartIdentifier.Identifiers.Last().Value))) + ")";
            if (st.FilterPredicate != null) sql += " WHERE " + Texto(st.FilterPredicate);
            return new List<string> { sql, $"COMMENT ON INDEX {nome} IS {Literal(st.Name.Value)}" };
        }

        public List<string> ApagarIndice(DropIndexStatement st)
        {
            var comandos = new List<string>();
            foreach (var c in st.DropIndexClauses)
            {
                if (c is DropIndexClause d)
                    comandos.Add($"DROP INDEX {(st.IsIfExists ? "IF EXISTS " : "")}{NomeIndice(d.Object, d.Index.Value)}");
                else if (c is BackwardsCompatibleDropIndexClause b)
                    comandos.Add($"DROP INDEX {(st.IsIfExists ? "IF EXISTS " : "")}{NomeIndice(b.Index, b.Index.ChildIdentifier.Value)}");
            }
            return comandos;
        }

        /// <summary>CREATE/ALTER VIEW: the view of the translated SELECT, with the original names of its columns.</summary>
        public List<string> CriarVisao(ViewStatementBody st, bool substituir)
        {
            Preparar(st);
            var tabela = Tabela(st.SchemaObjectName);
            var colunas = st.Columns.Count > 0 ? " (" + string.Join(", ", st.Columns.Select(c => Q(c.Value))) + ")" : "";
            var comandos = new List<string>();
            if (substituir) comandos.Add($"DROP VIEW IF EXISTS {tabela}");
            comandos.Add($"CREATE VIEW {tabela}{colunas} AS {Texto(st.SelectStatement)}");
            return comandos;
        }

        /// <summary>
        /// The names SQL Server gives the columns of a query: the alias, else the column's name as the query writes it,
        /// else "" (an expression); null for the columns of a *.
        /// </summary>
        public static List<string> NomesDaConsulta(QueryExpression q) => Primeira(q) is QuerySpecification s ? Nomes(s.SelectElements) : null;

        /// <summary>The types that the select list declares with CAST/CONVERT (bit, money, varchar(10)...), null elsewhere.</summary>
        public static List<TipoColuna> TiposDaConsulta(QueryExpression q) =>
            (Primeira(q) as QuerySpecification)?.SelectElements.Where(e => !(e is SelectSetVariable)).Select(e =>
                e is SelectScalarExpression s && s.Expression is CastCall c ? TipoColuna.De(c.DataType, 30)
                : e is SelectScalarExpression s2 && s2.Expression is ConvertCall v ? TipoColuna.De(v.DataType, 30) : null).ToList();

        static QueryExpression Primeira(QueryExpression q)
        {
            while (q is BinaryQueryExpression || q is QueryParenthesisExpression)
                q = q is BinaryQueryExpression b ? b.FirstQueryExpression : ((QueryParenthesisExpression)q).QueryExpression;
            return q;
        }

        public static List<string> Nomes(IEnumerable<SelectElement> elementos)
        {
            var nomes = new List<string>();
            foreach (var e in elementos)
            {
                if (e is SelectStarExpression) nomes.Add(null);
                else if (e is SelectScalarExpression s)
                {
                    if (s.ColumnName != null) nomes.Add(s.ColumnName.Value);
                    else if (s.Expression is ColumnReferenceExpression c && c.ColumnType == ColumnType.Regular && c.MultiPartIdentifier != null)
                        nomes.Add(c.MultiPartIdentifier.Identifiers.Last().Value);
                    else nomes.Add("");
                }
            }
            return nomes;
        }

        /// <summary>
        /// CREATE FUNCTION of a scalar function: a PL/pgSQL function of the body (DECLARE, SET, SELECT @v = ..., IF,
        /// WHILE, RETURN), its variables as PL/pgSQL variables.
        /// </summary>
        public List<string> CriarFuncao(FunctionStatementBody st, bool substituir)
        {
            if (!(st.ReturnType is ScalarFunctionReturnType retorno) || st.StatementList == null)
                throw new ErroSql(50000, "Only scalar functions with a BEGIN ... END body are supported here.");
            _rotina = true;
            var tipos = st.Parameters.Select(p => TipoColuna.De(p.DataType).Pg()).ToList();
            var parametros = st.Parameters.Select((p, i) => Q("_" + p.VariableName.Value.TrimStart('@')) + " " + tipos[i]).ToList();
            var declaracoes = new List<string>();
            var corpo = new System.Text.StringBuilder();
            foreach (var s in st.StatementList.Statements) Corpo(s, corpo, declaracoes);
            var nome = Rotina(st.Name);
            var comandos = new List<string>();
            if (substituir) comandos.Add($"DROP FUNCTION IF EXISTS {nome}");
            comandos.Add($"CREATE FUNCTION {nome}({string.Join(", ", parametros)}) RETURNS {TipoColuna.De(retorno.DataType).Pg()} LANGUAGE plpgsql AS $corpo$\n"
                + (declaracoes.Count > 0 ? "DECLARE\n" + string.Concat(declaracoes.Select(d => d + ";\n")) : "") + "BEGIN\n" + corpo + "END\n$corpo$");
            comandos.Add($"COMMENT ON FUNCTION {nome}({string.Join(", ", tipos)}) IS {Literal(st.Name.BaseIdentifier.Value)}");
            return comandos;
        }

        bool _rotina;

        void Corpo(TSqlStatement s, System.Text.StringBuilder corpo, List<string> declaracoes)
        {
            Preparar(s);
            switch (s)
            {
                case BeginEndBlockStatement b:
                    foreach (var x in b.StatementList.Statements) Corpo(x, corpo, declaracoes);
                    break;
                case DeclareVariableStatement d:
                    foreach (var v in d.Declarations)
                    {
                        declaracoes.Add(Q("_" + v.VariableName.Value.TrimStart('@')) + " " + TipoColuna.De(v.DataType).Pg());
                        if (v.Value != null) corpo.Append($"{Q("_" + v.VariableName.Value.TrimStart('@'))} := {Texto(v.Value)};\n");
                    }
                    break;
                case SetVariableStatement v:
                    corpo.Append($"{Q("_" + v.Variable.Name.TrimStart('@'))} := {Texto(v.Expression)};\n");
                    break;
                case SelectStatement sel when sel.QueryExpression is QuerySpecification q && q.SelectElements.All(e => e is SelectSetVariable):
                    var alvos = q.SelectElements.Cast<SelectSetVariable>().Select(e => Q("_" + e.Variable.Name.TrimStart('@'))).ToList();
                    var ultimo = (SelectSetVariable)q.SelectElements.Last();
                    Trocar(ultimo, () => Texto(ultimo.Expression) + " INTO " + string.Join(", ", alvos), antes: true);
                    corpo.Append(Texto(sel) + ";\n");
                    break;
                case IfStatement i:
                    corpo.Append($"IF {Texto(i.Predicate)} THEN\n");
                    Corpo(i.ThenStatement, corpo, declaracoes);
                    if (i.ElseStatement != null) { corpo.Append("ELSE\n"); Corpo(i.ElseStatement, corpo, declaracoes); }
                    corpo.Append("END IF;\n");
                    break;
                case WhileStatement w:
                    corpo.Append($"WHILE {Texto(w.Predicate)} LOOP\n");
                    Corpo(w.Statement, corpo, declaracoes);
                    corpo.Append("END LOOP;\n");
                    break;
                case ReturnStatement r:
                    corpo.Append($"RETURN {Texto(r.Expression)};\n");
                    break;
                default:
                    throw new ErroSql(50000, "Statement not supported in a function here: " + s.GetType().Name);
            }
        }
    }
}
