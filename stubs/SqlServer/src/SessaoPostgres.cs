// Stands in for SQL Server: one client's session. Each T-SQL batch is parsed; control flow (IF, WHILE, blocks,
// DECLARE/SET, TRY/CATCH) runs here with the variables held here, and every other statement is translated and run on
// the session's own PostgreSQL connection, inside a savepoint when a transaction is open.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServer
{
    public class SessaoPostgres : ISessaoSql
    {
        class Interromper : Exception { }
        class Continuar : Exception { }
        class Retornar : Exception { }

        /// <summary>The batch being run: its tokens, variables and results.</summary>
        class Lote
        {
            public IList<TSqlParserToken> Tokens;
            public Dictionary<string, Variavel> Variaveis;
            public List<ResultadoSql> Resultados;
        }

        readonly FabricaSessaoPostgres _fabrica;
        readonly NpgsqlConnection _con;
        readonly string _bancoLogin;
        volatile NpgsqlCommand _comando;
        string _nomeTransacao;
        readonly List<string> _pontosSalvos = new List<string>();

        public string Banco { get; private set; }
        public bool EmTransacao => NivelTransacao > 0;
        public int NivelTransacao { get; private set; }
        public long LinhasUltima { get; private set; }
        public int UltimoErro { get; private set; }
        public ErroSql ErroCapturado { get; private set; }
        public int StatusFetch { get; private set; } = -1;

        /// <summary>A cursor: its query, and once open, its rows and the next one to fetch.</summary>
        class Cursor
        {
            public SelectStatement Consulta;
            public List<object[]> Linhas;
            public int Proxima;
        }

        readonly Dictionary<string, Cursor> _cursores = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);

        internal SessaoPostgres(FabricaSessaoPostgres fabrica, string banco)
        {
            _fabrica = fabrica;
            _con = new NpgsqlConnection(fabrica.Conexao);
            _con.Open();
            try
            {
                Usar(banco, 4060);
            }
            catch
            {
                _con.Dispose();
                throw;
            }
            _bancoLogin = Banco;
        }

        // ---- The contract ----

        public IEnumerable<ResultadoSql> Executar(string lote, IList<ParametroSql> parametros)
        {
            var contexto = new Lote { Resultados = new List<ResultadoSql>(), Variaveis = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase) };
            ErroSql erro = null;
            try
            {
                foreach (var p in parametros ?? new ParametroSql[0])
                    contexto.Variaveis[p.Nome.StartsWith("@") ? p.Nome : "@" + p.Nome] = new Variavel { Tipo = TipoColuna.De(p), Valor = p.Valor is DBNull ? null : p.Valor };
                var script = Analisar(lote, out var tokens);
                contexto.Tokens = tokens;
                foreach (var batch in script.Batches)
                    foreach (var st in batch.Statements)
                        Executar(st, contexto);
            }
            catch (Retornar) { }
            catch (Exception e) when (e is ErroSql || !(e is Interromper || e is Continuar))
            {
                erro = e as ErroSql ?? new ErroSql(50000, e.Message, 16, 1, e);
                UltimoErro = erro.Numero;
            }
            foreach (var p in parametros ?? new ParametroSql[0])
                if (p.Saida && contexto.Variaveis.TryGetValue(p.Nome.StartsWith("@") ? p.Nome : "@" + p.Nome, out var v))
                    p.Valor = v.Valor;
            return Entregar(contexto.Resultados, erro);
        }

        static IEnumerable<ResultadoSql> Entregar(List<ResultadoSql> resultados, ErroSql erro)
        {
            foreach (var r in resultados) yield return r;
            if (erro != null) throw erro;
        }

        public void IniciarTransacao(string nome)
        {
            if (NivelTransacao == 0)
            {
                Comando("BEGIN");
                _nomeTransacao = nome;
                _pontosSalvos.Clear();
            }
            NivelTransacao++;
        }

        public void ConfirmarTransacao(string nome)
        {
            if (NivelTransacao == 0)
                throw new ErroSql(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            NivelTransacao = 0;
            Comando("COMMIT");
            RestaurarCaminho();
        }

        public void DesfazerTransacao(string nome)
        {
            if (NivelTransacao == 0)
                throw new ErroSql(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (!string.IsNullOrEmpty(nome) && !string.Equals(nome, _nomeTransacao, StringComparison.OrdinalIgnoreCase))
            {
                if (!_pontosSalvos.Contains(nome, StringComparer.OrdinalIgnoreCase))
                    throw new ErroSql(6401, $"Cannot roll back {nome}. No transaction or savepoint of that name was found.");
                Comando("ROLLBACK TO SAVEPOINT " + Tradutor.Q(nome));
            }
            else
            {
                NivelTransacao = 0;
                Comando("ROLLBACK");
                _fabrica.Catalogo.Limpar();
            }
            RestaurarCaminho();
        }

        public void Cancelar()
        {
            try { _comando?.Cancel(); }
            catch (Exception) { }
        }

        public void Reiniciar()
        {
            if (EmTransacao)
            {
                NivelTransacao = 0;
                Comando("ROLLBACK");
            }
            Comando("DISCARD TEMP");
            _cursores.Clear();
            ErroCapturado = null;
            Usar(_bancoLogin, 911);
        }

        public void Dispose() => _con.Dispose();

        // ---- Databases ----

        void Usar(string banco, int erro)
        {
            var nome = NomeBanco(banco);
            if (nome == null)
                throw erro == 4060 ? new ErroSql(4060, $"Cannot open database \"{banco}\" requested by the login. The login failed.", 11)
                    : new ErroSql(911, $"Database '{banco}' does not exist. Make sure that the name is entered correctly.");
            Banco = nome;
            RestaurarCaminho();
        }

        void RestaurarCaminho() => Comando($"SET search_path = {Tradutor.Q(Banco)}, compat, public");

        string NomeBanco(string banco)
        {
            using (var cmd = new NpgsqlCommand("SELECT nome::text FROM compat.bancos WHERE lower(nome) = lower(@n)", _con))
            {
                cmd.Parameters.AddWithValue("n", banco ?? "");
                return cmd.ExecuteScalar() as string;
            }
        }

        void CriarBanco(string banco)
        {
            if (NomeBanco(banco) != null)
                throw new ErroSql(1801, $"Database '{banco}' already exists. Choose a different database name.");
            Rodar($"INSERT INTO compat.bancos (database_id, nome) SELECT greatest(max(database_id) + 1, 5), {Tradutor.Literal(banco)} FROM compat.bancos; "
                + $"CREATE SCHEMA IF NOT EXISTS {Tradutor.Q(banco)}", null, null, c => c.ExecuteNonQuery());
        }

        void ApagarBanco(string banco, bool seExiste)
        {
            var nome = NomeBanco(banco);
            if (nome == null)
            {
                if (seExiste) return;
                throw new ErroSql(3701, $"Cannot drop the database '{banco}', because it does not exist or you do not have permission.", 11);
            }
            if (string.Equals(nome, Banco, StringComparison.OrdinalIgnoreCase))
                throw new ErroSql(3702, $"Cannot drop database \"{nome}\" because it is currently in use.");
            Rodar($"DELETE FROM compat.bancos WHERE lower(nome) = lower({Tradutor.Literal(nome)}); DROP SCHEMA IF EXISTS {Tradutor.Q(nome)} CASCADE",
                null, null, c => c.ExecuteNonQuery());
            _fabrica.Catalogo.Limpar();
        }

        // ---- Running statements ----

        TSqlScript Analisar(string lote, out IList<TSqlParserToken> tokens)
        {
            var parser = new TSql160Parser(true);
            var script = (TSqlScript)parser.Parse(new StringReader(lote ?? ""), out IList<ParseError> erros);
            if (erros.Count > 0)
                throw new ErroSql(102, erros[0].Message, 15, 1);
            tokens = script.ScriptTokenStream;
            return script;
        }

        Tradutor NovoTradutor(Lote l) => new Tradutor(l.Tokens, this, l.Variaveis);

        void Executar(TSqlStatement st, Lote l)
        {
            switch (st)
            {
                case SelectStatement s: Selecionar(s, l); break;
                case InsertStatement i: { var t = NovoTradutor(l); Modificar(t.Insert(i), t, "INSERT", i.InsertSpecification.OutputClause, l); break; }
                case UpdateStatement u: { var t = NovoTradutor(l); Modificar(t.Update(u), t, "UPDATE", u.UpdateSpecification.OutputClause, l); break; }
                case DeleteStatement d: { var t = NovoTradutor(l); Modificar(t.Delete(d), t, "DELETE", d.DeleteSpecification.OutputClause, l); break; }
                case IfStatement i:
                    if (Condicao(i.Predicate, l)) Executar(i.ThenStatement, l);
                    else if (i.ElseStatement != null) Executar(i.ElseStatement, l);
                    break;
                case WhileStatement w:
                    while (Condicao(w.Predicate, l))
                    {
                        try { Executar(w.Statement, l); }
                        catch (Interromper) { break; }
                        catch (Continuar) { }
                    }
                    break;
                case BeginEndBlockStatement b:
                    foreach (var x in b.StatementList.Statements) Executar(x, l);
                    break;
                case BreakStatement _: throw new Interromper();
                case ContinueStatement _: throw new Continuar();
                case ReturnStatement _: throw new Retornar();
                case TryCatchStatement t:
                    try
                    {
                        foreach (var x in t.TryStatements.Statements) Executar(x, l);
                    }
                    catch (ErroSql e)
                    {
                        ErroCapturado = e;
                        UltimoErro = e.Numero;
                        foreach (var x in t.CatchStatements.Statements) Executar(x, l);
                    }
                    break;
                case DeclareVariableStatement d:
                    foreach (var v in d.Declarations)
                    {
                        var tipo = TipoColuna.De(v.DataType);
                        l.Variaveis[v.VariableName.Value] = new Variavel { Tipo = tipo, Valor = v.Value != null ? Avaliar(v.Value, tipo, l) : null };
                    }
                    break;
                case SetVariableStatement s: Atribuir(s, l); break;
                case DeclareCursorStatement d: _cursores[d.Name.Value] = new Cursor { Consulta = d.CursorDefinition.Select }; break;
                case OpenCursorStatement o:
                {
                    var cursor = AcharCursor(o.Cursor);
                    var t = NovoTradutor(l);
                    cursor.Linhas = Consultar(t.Traduzir(cursor.Consulta), t, null, l).Linhas;
                    cursor.Proxima = 0;
                    break;
                }
                case FetchCursorStatement f:
                {
                    var cursor = AcharCursor(f.Cursor);
                    if (cursor.Linhas == null) throw new ErroSql(16917, "Cursor is not open.");
                    if (cursor.Proxima >= cursor.Linhas.Count) { StatusFetch = -1; break; }
                    var linha = cursor.Linhas[cursor.Proxima++];
                    for (int i = 0; i < f.IntoVariables.Count && i < linha.Length; i++)
                    {
                        if (!l.Variaveis.TryGetValue(f.IntoVariables[i].Name, out var v))
                            throw new ErroSql(137, $"Must declare the scalar variable \"{f.IntoVariables[i].Name}\".", 15, 2);
                        v.Valor = v.Tipo.Valor(linha[i]);
                    }
                    StatusFetch = 0;
                    break;
                }
                case CloseCursorStatement c: AcharCursor(c.Cursor).Linhas = null; break;
                case DeallocateCursorStatement d: _cursores.Remove(d.Cursor.Name.Value); break;
                case PrintStatement _: break;
                case RaiseErrorStatement r:
                    var severidade = Convert.ToInt32(Avaliar(r.SecondParameter, TipoColuna.De("int"), l));
                    if (severidade > 10)
                        throw new ErroSql(50000, Convert.ToString(Avaliar(r.FirstParameter, TipoColuna.De("nvarchar(max)"), l)), (byte)Math.Min(severidade, 25));
                    break;
                case ThrowStatement t:
                    if (t.ErrorNumber == null) throw ErroCapturado ?? new ErroSql(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                    throw new ErroSql(Convert.ToInt32(Avaliar(t.ErrorNumber, TipoColuna.De("int"), l)), Convert.ToString(Avaliar(t.Message, TipoColuna.De("nvarchar(max)"), l)));
                case UseStatement u: Usar(u.DatabaseName.Value, 911); break;
                case CreateDatabaseStatement c: CriarBanco(c.DatabaseName.Value); break;
                case DropDatabaseStatement d:
                    foreach (var b in d.Databases) ApagarBanco(b.Value, d.IsIfExists);
                    break;
                case BeginTransactionStatement b: IniciarTransacao(NomeTransacao(b.Name, l)); break;
                case CommitTransactionStatement _:
                    if (NivelTransacao == 0) throw new ErroSql(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    if (NivelTransacao > 1) NivelTransacao--;
                    else ConfirmarTransacao(null);
                    break;
                case RollbackTransactionStatement r: DesfazerTransacao(NomeTransacao(r.Name, l)); break;
                case SaveTransactionStatement s:
                    var ponto = NomeTransacao(s.Name, l);
                    if (!EmTransacao) throw new ErroSql(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                    Comando("SAVEPOINT " + Tradutor.Q(ponto));
                    _pontosSalvos.Add(ponto);
                    break;
                case CreateTableStatement c: Definir(NovoTradutor(l).CriarTabela(c), l, c.SchemaObjectName.BaseIdentifier.Value); break;
                case AlterTableAddTableElementStatement a: Definir(NovoTradutor(l).AlterarTabelaAdicionar(a), l, a.SchemaObjectName.BaseIdentifier.Value); break;
                case AlterTableAlterColumnStatement a: Definir(NovoTradutor(l).AlterarColuna(a), l, a.SchemaObjectName.BaseIdentifier.Value); break;
                case AlterTableDropTableElementStatement a: Definir(NovoTradutor(l).AlterarTabelaApagar(a), l, a.SchemaObjectName.BaseIdentifier.Value); break;
                case DropTableStatement d:
                    Definir(new List<string> { $"DROP TABLE {(d.IsIfExists ? "IF EXISTS " : "")}{string.Join(", ", d.Objects.Select(o => NovoTradutor(l).Tabela(o)))}" }, l,
                        d.Objects[0].BaseIdentifier.Value);
                    break;
                case TruncateTableStatement t:
                    Definir(new List<string> { $"TRUNCATE TABLE {NovoTradutor(l).Tabela(t.TableName)} RESTART IDENTITY" }, l, t.TableName.BaseIdentifier.Value);
                    break;
                case CreateIndexStatement c: Definir(NovoTradutor(l).CriarIndice(c), l, c.Name.Value, "INDEX"); break;
                case DropIndexStatement d: Definir(NovoTradutor(l).ApagarIndice(d), l, null); break;
                case ViewStatementBody v: CriarVisao(v, l); break;
                case DropViewStatement d:
                    Definir(new List<string> { $"DROP VIEW {(d.IsIfExists ? "IF EXISTS " : "")}{string.Join(", ", d.Objects.Select(o => NovoTradutor(l).Tabela(o)))}" }, l, null);
                    break;
                case CreateOrAlterFunctionStatement f: Definir(NovoTradutor(l).CriarFuncao(f, true), l, f.Name.BaseIdentifier.Value); break;
                case AlterFunctionStatement f: Definir(NovoTradutor(l).CriarFuncao(f, true), l, f.Name.BaseIdentifier.Value); break;
                case CreateFunctionStatement f: Definir(NovoTradutor(l).CriarFuncao(f, false), l, f.Name.BaseIdentifier.Value); break;
                case DropFunctionStatement d:
                    Definir(d.Objects.Select(o => $"DROP FUNCTION {(d.IsIfExists ? "IF EXISTS " : "")}{NovoTradutor(l).Rotina(o)}").ToList(), l, null);
                    break;
                case SetIdentityInsertStatement s:
                    if (!s.IsOn) Rodar($"SELECT compat.acertar_identidade({Tradutor.Literal(NovoTradutor(l).Tabela(s.Table))})", null, null, c => c.ExecuteNonQuery());
                    break;
                case ExecuteStatement e: Exec(e, l); break;
                case BackupDatabaseStatement b: Copia.Salvar(_fabrica, this, b.DatabaseName.Value, Dispositivo(b.Devices, l)); break;
                case RestoreStatement r when r.Kind == RestoreStatementKind.Database:
                    Copia.Restaurar(_fabrica, this, r.DatabaseName.Value, Dispositivo(r.Devices, l));
                    _fabrica.Catalogo.Limpar();
                    break;
                // Server administration that nothing here needs: accepted, nothing done.
                case PredicateSetStatement _: case SetTransactionIsolationLevelStatement _: case SetRowCountStatement _: case SetCommandStatement _:
                case SetOnOffStatement _: case AlterDatabaseStatement _: case AlterTableConstraintModificationStatement _:
                case AlterTableSetStatement _: case DbccStatement _: case CreateLoginStatement _: case AlterLoginStatement _: case DropLoginStatement _:
                case CreateUserStatement _: case AlterUserStatement _: case DropUserStatement _: case SecurityStatement _: case AlterServerConfigurationStatement _:
                case CheckpointStatement _: case ReconfigureStatement _: case UpdateStatisticsStatement _: case AlterIndexStatement _: case WaitForStatement _:
                    break;
                default:
                    throw new ErroSql(50000, $"This T-SQL statement is not supported by the SQL Server stand-in: {st.GetType().Name}.");
            }
        }

        Cursor AcharCursor(CursorId id)
        {
            if (!_cursores.TryGetValue(id.Name.Value, out var c))
                throw new ErroSql(16916, $"A cursor with the name '{id.Name.Value}' does not exist.");
            return c;
        }

        string NomeTransacao(IdentifierOrValueExpression nome, Lote l)
        {
            if (nome == null) return null;
            if (nome.ValueExpression != null) return Convert.ToString(Avaliar(nome.ValueExpression, TipoColuna.De("nvarchar(max)"), l));
            return nome.Value;
        }

        string Dispositivo(IList<DeviceInfo> dispositivos, Lote l) =>
            Convert.ToString(Avaliar(dispositivos[0].PhysicalDevice, TipoColuna.De("nvarchar(max)"), l), CultureInfo.InvariantCulture);

        void Exec(ExecuteStatement e, Lote l)
        {
            var entidade = e.ExecuteSpecification.ExecutableEntity;
            if (entidade is ExecutableStringList texto)
            {
                var sql = string.Concat(texto.Strings.Select(s => Convert.ToString(Avaliar(s, TipoColuna.De("nvarchar(max)"), l))));
                var interno = new Lote { Resultados = l.Resultados, Variaveis = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase) };
                var script = Analisar(sql, out var tokens);
                interno.Tokens = tokens;
                foreach (var batch in script.Batches)
                    foreach (var st in batch.Statements) Executar(st, interno);
                return;
            }
            var proc = ((ExecutableProcedureReference)entidade).ProcedureReference.ProcedureReference.Name;
            var args = ((ExecutableProcedureReference)entidade).Parameters
                .Select(p => Convert.ToString(Avaliar(p.ParameterValue, TipoColuna.De("nvarchar(max)"), l), CultureInfo.InvariantCulture)).ToList();
            switch (proc.BaseIdentifier.Value.ToLowerInvariant())
            {
                case "sp_rename":
                    Definir(new List<string> { $"SELECT compat.sp_rename({Tradutor.Literal(args[0])}, {Tradutor.Literal(args[1])}, {Tradutor.Literal(args.Count > 2 ? args[2] : null)})" }, l, args[0]);
                    break;
                case "sp_configure": case "sp_delete_database_backuphistory": case "sp_addrolemember": case "sp_addsrvrolemember": case "sp_droprolemember":
                case "sp_changedbowner": case "sp_updatestats": case "sp_dboption":
                    break;
                default:
                    throw new ErroSql(2812, $"Could not find stored procedure '{proc.BaseIdentifier.Value}'.");
            }
        }

        /// <summary>A definition (CREATE/ALTER/DROP...): its commands in one implicit transaction; the catalog is read anew.</summary>
        void Definir(List<string> comandos, Lote l, string objeto, string tipo = null)
        {
            if (comandos.Count == 0) return;
            try
            {
                Rodar(string.Join(";\n", comandos), null, new ContextoErro { Objeto = objeto, Tipo = tipo, Banco = Banco }, c => c.ExecuteNonQuery());
            }
            finally
            {
                _fabrica.Catalogo.Limpar();
            }
        }

        /// <summary>CREATE/ALTER VIEW, then the original names and SQL Server types of its columns.</summary>
        void CriarVisao(ViewStatementBody v, Lote l)
        {
            var t = NovoTradutor(l);
            Definir(t.CriarVisao(v, !(v is CreateViewStatement)), l, v.SchemaObjectName.BaseIdentifier.Value);
            var nomes = v.Columns.Count > 0 ? v.Columns.Select(c => c.Value).ToList() : Tradutor.NomesDaConsulta(v.SelectStatement.QueryExpression);
            Comentar(t.Tabela(v.SchemaObjectName), v.SchemaObjectName.BaseIdentifier.Value, t.Texto(v.SelectStatement), nomes, t, "VIEW");
        }

        bool Condicao(BooleanExpression predicado, Lote l)
        {
            var t = NovoTradutor(l);
            var sql = $"SELECT CASE WHEN {t.Traduzir(predicado)} THEN 1 ELSE 0 END";
            return Convert.ToInt32(Rodar(sql, t.Parametros, new ContextoErro { Tradutor = t, Banco = Banco }, c => c.ExecuteScalar())) == 1;
        }

        /// <summary>The value of an expression, converted to a declared type.</summary>
        object Avaliar(ScalarExpression expressao, TipoColuna tipo, Lote l)
        {
            var t = NovoTradutor(l);
            var sql = "SELECT " + t.Converter(t.Traduzir(expressao), tipo);
            var valor = Rodar(sql, t.Parametros, new ContextoErro { Tradutor = t, Banco = Banco }, c => c.ExecuteScalar());
            return tipo.Valor(valor);
        }

        void Atribuir(SetVariableStatement s, Lote l)
        {
            if (!l.Variaveis.TryGetValue(s.Variable.Name, out var v))
                throw new ErroSql(137, $"Must declare the scalar variable \"{s.Variable.Name}\".", 15, 2);
            if (s.Expression == null) return;
            var t = NovoTradutor(l);
            var valor = t.Traduzir(s.Expression);
            var atual = t.Valor(v.Valor, v.Tipo);
            switch (s.AssignmentKind)
            {
                case AssignmentKind.AddEquals: valor = $"{atual} + ({valor})"; break;
                case AssignmentKind.SubtractEquals: valor = $"{atual} - ({valor})"; break;
                case AssignmentKind.MultiplyEquals: valor = $"{atual} * ({valor})"; break;
                case AssignmentKind.DivideEquals: valor = $"{atual} / ({valor})"; break;
            }
            var resultado = Rodar("SELECT " + t.Converter(valor, v.Tipo), t.Parametros, new ContextoErro { Tradutor = t, Banco = Banco }, c => c.ExecuteScalar());
            v.Valor = v.Tipo.Valor(resultado);
        }

        void Selecionar(SelectStatement s, Lote l)
        {
            var t = NovoTradutor(l);
            if (s.Into != null)
            {
                var sql = t.SelectInto(s);
                var n = Rodar(sql, t.Parametros, new ContextoErro { Tradutor = t, Banco = Banco, Objeto = s.Into.BaseIdentifier.Value },
                    c => { c.ExecuteNonQuery(); return (int)c.Statements[0].Rows; });
                Comentar(t.Tabela(s.Into), s.Into.BaseIdentifier.Value, t.Texto(s), Tradutor.NomesDaConsulta(s.QueryExpression), t,
                    declarados: Tradutor.TiposDaConsulta(s.QueryExpression));
                LinhasUltima = n;
                l.Resultados.Add(new ResultadoSql { LinhasAfetadas = n });
                return;
            }
            var spec = s.QueryExpression as QuerySpecification;
            if (spec != null && spec.SelectElements.Count > 0 && spec.SelectElements.All(e => e is SelectSetVariable))
            {
                // SELECT @a = x, @b = y FROM ...: the variables take the values of the last row.
                var elementos = spec.SelectElements.Cast<SelectSetVariable>().ToList();
                foreach (var e in elementos)
                    if (!l.Variaveis.ContainsKey(e.Variable.Name))
                        throw new ErroSql(137, $"Must declare the scalar variable \"{e.Variable.Name}\".", 15, 2);
                t.Preparar(s);
                foreach (var e in elementos)
                {
                    var v = l.Variaveis[e.Variable.Name];
                    t.Trocar(e, () => t.Converter(e.AssignmentKind == AssignmentKind.AddEquals ? $"{t.Valor(v.Valor, v.Tipo)} + ({t.Texto(e.Expression)})" : t.Texto(e.Expression), v.Tipo), antes: true);
                }
                var r = Consultar(t.Texto(s), t, null, l);
                if (r.Linhas.Count > 0)
                    for (int i = 0; i < elementos.Count; i++)
                    {
                        var v = l.Variaveis[elementos[i].Variable.Name];
                        v.Valor = v.Tipo.Valor(r.Linhas[r.Linhas.Count - 1][i]);
                    }
                LinhasUltima = r.Linhas.Count;
                return;
            }
            var resultado = Consultar(t.Traduzir(s), t, Tradutor.NomesDaConsulta(s.QueryExpression), l, declarados: Tradutor.TiposDaConsulta(s.QueryExpression));
            LinhasUltima = resultado.Linhas.Count;
            l.Resultados.Add(resultado);
        }

        void Modificar(string sql, Tradutor t, string instrucao, OutputClause saida, Lote l)
        {
            var contexto = new ContextoErro { Tradutor = t, Instrucao = instrucao, Banco = Banco };
            if (saida != null)
            {
                var r = Consultar(sql, t, Tradutor.Nomes(saida.SelectColumns), l, contexto);
                r.LinhasAfetadas = r.Linhas.Count;
                LinhasUltima = r.Linhas.Count;
                l.Resultados.Add(r);
                return;
            }
            var n = Rodar(sql, t.Parametros, contexto, c => c.ExecuteNonQuery());
            LinhasUltima = n;
            l.Resultados.Add(new ResultadoSql { LinhasAfetadas = n });
        }

        /// <summary>The comments of a table that SELECT INTO made: its name and its columns' names and types.</summary>
        void Comentar(string tabela, string nome, string consulta, List<string> nomes, Tradutor t, string tipoObjeto = "TABLE", List<TipoColuna> declarados = null)
        {
            var nomesPg = new List<string>();
            var tipos = new List<TipoColuna>();
            ResultadoSql r;
            using (var cmd = new NpgsqlCommand(consulta, _con))
            {
                cmd.Parameters.AddRange(t.Parametros.Select(p => p.Clone()).ToArray());
                using (var leitor = cmd.ExecuteReader(System.Data.CommandBehavior.SchemaOnly))
                    r = Resultados.Ler(leitor, _con, _fabrica, nomes, t.Grafias, nomesPg, tipos, declarados);
            }
            var comandos = new List<string> { $"COMMENT ON {tipoObjeto} {tabela} IS {Tradutor.Literal(nome)}" };
            for (int i = 0; i < nomesPg.Count; i++)
            {
                var tipo = tipos[i].Escala < 0 ? new TipoColuna { Nome = "decimal", Precisao = 38, Escala = 10 } : tipos[i];
                comandos.Add($"COMMENT ON COLUMN {tabela}.{Tradutor.Q(nomesPg[i])} IS {Tradutor.Literal(r.Colunas[i].Nome + "|" + tipo)}");
            }
            Rodar(string.Join(";\n", comandos), null, null, c => c.ExecuteNonQuery());
            _fabrica.Catalogo.Limpar();
        }

        ResultadoSql Consultar(string sql, Tradutor t, List<string> nomes, Lote l, ContextoErro contexto = null, List<TipoColuna> declarados = null)
        {
            return Rodar(sql, t.Parametros, contexto ?? new ContextoErro { Tradutor = t, Banco = Banco }, c =>
            {
                using (var leitor = c.ExecuteReader())
                    return Resultados.Ler(leitor, _con, _fabrica, nomes, t.Grafias, declarados: declarados);
            });
        }

        // ---- PostgreSQL ----

        internal void Comando(string sql)
        {
            try
            {
                using (var cmd = new NpgsqlCommand(sql, _con))
                    cmd.ExecuteNonQuery();
            }
            catch (PostgresException e) { throw ErrosPostgres.Mapear(e, new ContextoErro { Banco = Banco }, _con); }
            catch (NpgsqlException e) { throw new ErroSql(50000, e.Message, 20, 1, e); }
        }

        /// <summary>Runs one translated statement; inside a transaction, within a savepoint that a failure rolls back to.</summary>
        T Rodar<T>(string sql, List<NpgsqlParameter> parametros, ContextoErro contexto, Func<NpgsqlCommand, T> acao)
        {
            bool ponto = EmTransacao;
            if (ponto) Comando("SAVEPOINT compat_instrucao");
            try
            {
                T r;
                using (var cmd = new NpgsqlCommand(sql, _con) { CommandTimeout = 0 })
                {
                    if (parametros != null) cmd.Parameters.AddRange(parametros.ToArray());
                    _comando = cmd;
                    try { r = acao(cmd); }
                    finally { _comando = null; }
                }
                if (ponto) Comando("RELEASE SAVEPOINT compat_instrucao");
                return r;
            }
            catch (Exception e)
            {
                if (ponto && _con.State == System.Data.ConnectionState.Open)
                    try { Comando("ROLLBACK TO SAVEPOINT compat_instrucao"); }
                    catch (ErroSql) { }
                if (e is PostgresException pg) throw ErrosPostgres.Mapear(pg, contexto ?? new ContextoErro { Banco = Banco }, _con);
                if (e is ErroSql) throw;
                throw new ErroSql(50000, e.Message, (byte)(e is NpgsqlException ? 20 : 16), 1, e);
            }
        }
    }
}
