using System.Collections.Generic;

namespace RenvaTia.Data.Administration.SqlServerSetup.SqlInstallationFiles
{
    /// <summary>
    /// Interface for retrieving sql installation files for the install flows
    /// </summary>
    public interface ISqlScriptSource
    {
        /// <summary>
        /// Returns a list of InstallationFile objects
        /// </summary>
        IEnumerable<InstallationFile> GetInstallationScripts();
    }
}
