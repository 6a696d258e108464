using System.Data.Common;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Wrapper for creating a db command
    /// </summary>
    public static class DbConnectionExtensions
    {
        /// <summary>
        /// Creates the command.
        /// </summary>
        public static DbCommand CreateTextCommand(this DbConnection connection, string commandText)
        {
            DbCommand cmd = connection.CreateCommand();
            cmd.CommandText = commandText;

            return cmd;
        }
    }
}
