using System;
using System.Diagnostics.CodeAnalysis;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// A context in which a connection is active
    /// </summary>
    public class ConnectionScope : IDisposable
    {
        [SuppressMessage("SonarQube", "S4487:Unread \"private\" fields should be removed", Justification = "Assigned for readability")]
        [SuppressMessage("Critical Code Smell", "S2933:Fields that are only assigned in the constructor should be \"readonly\"", Justification = "Reassigned on dispose, so must be non-readonly")]
        private static ConnectionManager3 connection;

        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ConnectionScope));

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionScope(ConnectionManager3 connection)
        {
            if (ConnectionScope.connection != null)
            {
                throw new InvalidOperationException("A DatabaseConnection for the current thread already exists.");
            }

            log.InfoFormat("Initializing database connection context for server '{0}', database '{1}'.", connection.AuthenticationMode.ServerInstance, connection.AuthenticationMode.DatabaseName);
            ConnectionScope.connection = connection;
        }

        /// <summary>
        /// Gets the connection, or null if there is no connection context
        /// </summary>
        public static ConnectionManager3 GetActive
        {
            get
            {
                return connection;
            }
        }

        /// <summary>
        /// The dispose method of the IDisposable interface
        /// </summary>
        public void Dispose()
        {
            connection = null;
            log.InfoFormat("Clearing database connection context.");
        }
    }
}
