using System;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Component wrapper for static version information
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class AppVersionProvider : VersionProviderBase
    {
        /// <summary>
        /// Get the current version of RenvaTia
        /// </summary>
        public Version GetRequiredVersion()
        {
            return VersionInfo.InstalledVersion;
        }

        /// <summary>
        /// Get the latest version of RenvaTia
        /// </summary>
        public Version GetInstalledVersion()
        {
            return VersionInfo.OriginalInstalledVersion;
        }
    }
}
