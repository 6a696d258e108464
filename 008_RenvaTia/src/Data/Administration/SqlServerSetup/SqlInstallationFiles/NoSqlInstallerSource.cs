using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Data.Administration.SqlServerSetup.SqlInstallationFiles
{
    /// <summary>
    /// The SQL Server installation files the setup can offer: none, so the setup reports no installer available and
    /// connects to an existing server
    /// </summary>
    [ComponentRegistration]
    public class NoSqlInstallerSource : ISqlScriptSource
    {
        /// <summary>
        /// Returns a list of InstallationFile objects: empty
        /// </summary>
        public IEnumerable<InstallationFile> GetInstallationScripts() => Enumerable.Empty<InstallationFile>();
    }
}
