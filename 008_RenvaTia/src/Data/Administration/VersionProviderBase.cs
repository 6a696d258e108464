using System;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Provides values about SqlServer
    /// </summary>
    public interface VersionProviderBase
    {
        /// <summary>
        /// Gets the server version of the connecting instance of SQL Server.
        /// </summary>
        Version GetInstalledVersion();

        /// <summary>
        /// Gets the install version of the connecting instance of SQL Server.
        /// </summary>
        Version GetRequiredVersion();
    }
}
