// Stands in for Oracle.ManagedDataAccess.Client.OracleConnection: no Oracle client nor server can be had here, so opening always fails.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        private ConnectionState _estado = ConnectionState.Closed;

        public OracleConnection()
        {
        }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }
        public override string Database => "";
        public override string DataSource => "";
        public override string ServerVersion => "";
        public override ConnectionState State => _estado;

        public override void Open()
        {
            throw new NotSupportedException("Não há cliente Oracle nesta instalação.");
        }

        public override void Close()
        {
            _estado = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("Não há cliente Oracle nesta instalação.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException("Não há cliente Oracle nesta instalação.");
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OracleCommand(null, this);
        }
    }
}
