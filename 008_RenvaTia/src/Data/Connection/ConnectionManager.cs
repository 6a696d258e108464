using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// Interface for supporting common database connection related actions
    /// </summary>
    public interface ConnectionManager
    {
        /// <summary>
        /// Persisted connection settings
        /// </summary>
        ConnectionInfo AuthenticationMode { get; }

        /// <summary>
        /// Database Name
        /// </summary>
        string ServerInstance { get; set; }

        /// <summary>
        /// Are sql credentials required
        /// </summary>
        bool IsConfigured();

        /// <summary>
        /// Ensures sql credentials are set
        /// </summary>
        bool TryConnect(ConnectionSecurity connectionRequirementOptions, IWin32Window owner);

        /// <summary>
        /// Returns a list of database roles available under the current credentials
        /// </summary>
        List<string> GetDatabaseNames(ConnectionSecurity connectionRequirementOptions);

        /// <summary>
        /// Get the sql instance on the current connection
        /// </summary>
        string GetServerEdition();

        /// <summary>
        /// Get the version of the current connection
        /// </summary>
        Version GetServerVersion();

        /// <summary>
        /// Is the RenvaTia db available on current connection
        /// </summary>
        bool IsSqlServerInstalled();

        /// <summary>
        /// Is there a connectio to the SQL server
        /// </summary>
        bool IsServerReachable();

        /// <summary>
        /// Does the user have dbowner role
        /// </summary>
        bool HasSysadminRights();

        /// <summary>
        /// Opens a database connection with SQL Server
        /// </summary>
        bool HasCreateDatabaseRights();

        /// <summary>
        /// Opens a database connection with SQL Server
        /// </summary>
        DbConnection CreateConnection();

        /// <summary>
        /// Opens a database connection with SQL Server with a given timeout
        /// </summary>
        DbConnection CreateConnection(int timeoutSeconds);

        /// <summary>
        /// Reconnect the sql server connection using the current values
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Returns true if there is a sql connection to RenvaTia DB and the user credentials
        /// have dbowner for it
        /// </summary>
        bool IsOpen();

        /// <summary>
        /// Test the DB Connection
        /// </summary>
        bool WaitForAvailability(TimeSpan timeout);

        /// <summary>
        /// Create a copy of this connection manager
        /// </summary>
        ConnectionManager Clone();
    }
}
