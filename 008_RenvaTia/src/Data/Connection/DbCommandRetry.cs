using System.Data.Common;
using System.Data.SqlClient;
using RenvaTia.Data.Administration.Recovery;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Running a command again when the server picks it as a deadlock victim
    /// </summary>
    public static class DbCommandRetry
    {
        /// <summary>
        /// Execute the command, again (up to five times) while it fails with a SqlException
        /// </summary>
        public static void ExecuteWithRetry(this DbCommand command)
        {
            new RetryHandler<SqlException>(5, -5, command.CommandText).ExecuteWithRetry(() => command.ExecuteNonQuery());
        }
    }
}
