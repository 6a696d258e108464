using System;
using System.Data.Common;
using Selteza.Shared.Data;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Runs commands on a connection to the active database
    /// </summary>
    public static class ExistingConnectionScope
    {
        /// <summary>
        /// Run the action with a command on an open connection to the active database
        /// </summary>
        public static void ExecuteWithCommand(Action<DbCommand> action) =>
            ExecuteWithCommand<object>(command =>
            {
                action(command);
                return null;
            });

        /// <summary>
        /// Run the function with a command on an open connection to the active database and return its result
        /// </summary>
        public static T ExecuteWithCommand<T>(Func<DbCommand, T> function)
        {
            using (DbConnection connection = ConnectionManager3.CreateActiveConnection())
            using (DbCommand command = DbCommandHelper.CreateCommand(connection))
            {
                return function(command);
            }
        }
    }
}
