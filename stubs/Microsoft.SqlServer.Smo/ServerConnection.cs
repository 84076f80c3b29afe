// Stands in for Microsoft.SqlServer.Management.Common.ServerConnection: the connection that SMO works over.
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public ServerConnection(SqlConnection sqlConnection)
        {
            SqlConnectionObject = sqlConnection;
        }

        public SqlConnection SqlConnectionObject { get; }
    }
}
