using System.Collections.Generic;
using System.Data.Common;
using Selteza.Shared.Data;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// What the telemetry tells of the SQL Server the program's database is on
    /// </summary>
    public static class SqlServerDiagnostics
    {
        /// <summary>
        /// The server's version and edition, and whether it is a LocalDB instance
        /// </summary>
        public static IDictionary<string, string> GetServerInfo()
        {
            ConnectionManager3 connection = ConnectionManager3.GetActiveInstance();

            using (DbConnection con = connection.CreateConnection())
            {
                return new Dictionary<string, string>
                {
                    { "SqlServer.Version", con.ServerVersion },
                    { "SqlServer.Edition", DbCommandHelper.ExecuteScalar(con, "SELECT CONVERT(nvarchar(128), SERVERPROPERTY('Edition'))")?.ToString() ?? "" },
                    { "SqlServer.IsLocalDb", connection.AuthenticationMode.IsLocalDb.ToString() }
                };
            }
        }
    }
}
