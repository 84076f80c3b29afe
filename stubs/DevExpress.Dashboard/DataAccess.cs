// Stands in for DevExpress.DataAccess: connection parameters, named connections, and SQL data sources whose
// custom queries run on SQL Server (System.Data.SqlClient) into a data set, one table per query name.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase
    {
        /// <summary>The connection string that the queries of a data source run on.</summary>
        internal abstract string TextoConexao { get; }
    }

    /// <summary>The code gives it the database's connection string; the queries run on that database.</summary>
    public class OlapConnectionParameters : DataConnectionParametersBase
    {
        public OlapConnectionParameters() { }

        public OlapConnectionParameters(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        internal override string TextoConexao => ConnectionString;
    }
}

namespace DevExpress.DataAccess
{
    public class DataConnection
    {
        public DataConnection(string name, DataConnectionParametersBase connectionParameters)
        {
            Name = name;
            ConnectionParameters = connectionParameters;
        }

        public string Name { get; set; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public class QueryParameter
    {
        public QueryParameter() { }

        public QueryParameter(string name, Type type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public class CustomSqlQuery
    {
        public string Name { get; set; }
        public string Sql { get; set; }
        public Collection<QueryParameter> Parameters { get; } = new Collection<QueryParameter>();

        public override string ToString() => Name;
    }

    /// <summary>Runs its custom queries with their parameters; bound with a query's name as data member it gives that query's rows.</summary>
    public class SqlDataSource : IListSource
    {
        private readonly DataSet resultado = new DataSet();

        public SqlDataSource() { }

        public SqlDataSource(DataConnectionParametersBase connectionParameters) { ConnectionParameters = connectionParameters; }

        public string Name { get; set; }

        [Browsable(false)] public DataConnectionParametersBase ConnectionParameters { get; set; }

        public Collection<CustomSqlQuery> Queries { get; } = new Collection<CustomSqlQuery>();

        /// <summary>The rows of the query of this name after Fill, or null.</summary>
        internal DataTable Tabela(string nomeQuery) => resultado.Tables.Contains(nomeQuery) ? resultado.Tables[nomeQuery] : null;

        /// <summary>Runs every query, at once, on the connection; its rows replace the ones before.</summary>
        public void Fill() => Fill(Queries);

        internal void Fill(System.Collections.Generic.IEnumerable<CustomSqlQuery> queries)
        {
            resultado.Tables.Clear();
            using (var conexao = new SqlConnection(ConnectionParameters?.TextoConexao))
                foreach (var query in queries)
                    using (var comando = new SqlCommand(query.Sql, conexao))
                    {
                        foreach (var p in query.Parameters)
                            comando.Parameters.AddWithValue("@" + p.Name.TrimStart('@'), p.Value ?? DBNull.Value);
                        var tabela = new DataTable(query.Name);
                        new SqlDataAdapter(comando).Fill(tabela);
                        resultado.Tables.Add(tabela);
                    }
        }

        bool IListSource.ContainsListCollection => true;

        IList IListSource.GetList() => ((IListSource)resultado).GetList();

        public override string ToString() => Name;
    }
}

namespace DevExpress.DataAccess.Wizard.Services
{
    public interface ICustomQueryValidator
    {
        bool Validate(DataConnectionParametersBase connectionParameters, string sql, ref string message);
    }
}

namespace DevExpress.DataAccess.Web
{
    public interface ISqlDataSourceWizardCustomizationService
    {
        DevExpress.DataAccess.Wizard.Services.ICustomQueryValidator CustomQueryValidator { get; }
        bool IsCustomSqlDisabled { get; }
    }
}
