// Stands in for SMO's Server, Database, Table and Urn: the tables of a database, read from its catalog views.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
            Databases = new DatabaseCollection(this);
        }

        public ServerConnection ConnectionContext { get; }

        public DatabaseCollection Databases { get; }

        /// <summary>
        /// Runs a query on the connection, opening it for the call when it is closed.
        /// </summary>
        internal List<T> Consultar<T>(string sql, object parametros = null)
        {
            var con = ConnectionContext.SqlConnectionObject;
            bool abriu = con.State != ConnectionState.Open;
            if (abriu) con.Open();
            try
            {
                return con.Query<T>(sql, parametros).ToList();
            }
            finally
            {
                if (abriu) con.Close();
            }
        }

        internal List<dynamic> Consultar(string sql, object parametros = null)
        {
            return Consultar<dynamic>(sql, parametros);
        }
    }

    public class DatabaseCollection
    {
        private readonly Server _server;

        internal DatabaseCollection(Server server)
        {
            _server = server;
        }

        public Database this[string name]
        {
            get
            {
                var existe = _server.Consultar<int>("SELECT COUNT(*) FROM sys.databases WHERE name = @name", new { name }).First() > 0;
                return existe ? new Database(_server, name) : null;
            }
        }
    }

    public class Database
    {
        internal Database(Server server, string name)
        {
            Parent = server;
            Name = name;
        }

        public Server Parent { get; }

        public string Name { get; }

        public TableCollection Tables => new TableCollection(this);
    }

    public class TableCollection : IEnumerable
    {
        private readonly List<Table> _tabelas;

        internal TableCollection(Database database)
        {
            _tabelas = database.Parent.Consultar(
                $"SELECT s.name AS Esquema, t.name AS Nome, t.is_ms_shipped AS Sistema FROM {Nomes.Colchetes(database.Name)}.sys.tables t " +
                $"JOIN {Nomes.Colchetes(database.Name)}.sys.schemas s ON s.schema_id = t.schema_id ORDER BY s.name, t.name")
                .Select(t => new Table(database, (string)t.Esquema, (string)t.Nome, (bool)t.Sistema))
                .ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return _tabelas.GetEnumerator();
        }
    }

    public class Table
    {
        internal Table(Database database, string schema, string name, bool isSystemObject)
        {
            Parent = database;
            Schema = schema;
            Name = name;
            IsSystemObject = isSystemObject;
            Urn = new Urn(this);
        }

        public Database Parent { get; }
        public string Schema { get; }
        public string Name { get; }
        public bool IsSystemObject { get; }
        public Urn Urn { get; }
    }

    /// <summary>
    /// Names one object of the server; here, a table.
    /// </summary>
    public class Urn
    {
        internal Urn(Table table)
        {
            Table = table;
        }

        internal Table Table { get; }

        public override string ToString()
        {
            return $"Server/Database[@Name='{Table.Parent.Name}']/Table[@Name='{Table.Name}' and @Schema='{Table.Schema}']";
        }
    }

    internal static class Nomes
    {
        public static string Colchetes(string nome)
        {
            return "[" + nome.Replace("]", "]]") + "]";
        }
    }
}
