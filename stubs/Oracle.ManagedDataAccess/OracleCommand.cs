// Stands in for Oracle.ManagedDataAccess.Client.OracleCommand: it runs only on an open OracleConnection, which this stand-in never has.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleCommand : DbCommand
    {
        public OracleCommand()
        {
        }

        public OracleCommand(string cmdText, OracleConnection conn)
        {
            CommandText = cmdText;
            Connection = conn;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OracleConnection Connection { get; set; }

        protected override DbConnection DbConnection
        {
            get => Connection;
            set => Connection = (OracleConnection)value;
        }

        protected override DbParameterCollection DbParameterCollection => null;
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override int ExecuteNonQuery()
        {
            throw Fechada();
        }

        public override object ExecuteScalar()
        {
            throw Fechada();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            throw new NotSupportedException("Parâmetros Oracle não são usados nesta instalação.");
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            throw Fechada();
        }

        private InvalidOperationException Fechada()
        {
            return new InvalidOperationException("A conexão Oracle não está aberta.");
        }
    }
}
