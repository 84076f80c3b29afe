// Stands in for Oracle.ManagedDataAccess.Client.OracleDataAdapter: filling runs the select command, which fails without an Oracle connection.
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter(OracleCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
